/*
 * Lists tariff groups from a TarifasGruposDS dataset through the ERP_PROYECTOS_BS binding source
 * into the grid, and lets the user filter, create, edit or delete groups and export the grid to
 * Excel. On load the form fetches the groups, builds the menu of saved grid layouts for the
 * logged-in user, and then applies that user's default layout if one exists. CargaGruposTarifas
 * refetches the list after filtering and after the detail form closes, using the filter text kept
 * in the form's fields. The form's KeyUp handler sends each shortcut key to the same handler its
 * toolbar button or menu item uses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Tarifas
{
    public partial class frmListadoGruposTarifas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Sets the form to open centred on the screen; centrado is not read, so both callers get
        /// the same result. formu must be a Form, or the cast throws.
        /// </summary>
        private void posicionForm( object formu, bool centrado )
        {
            ( ( Form ) formu ).StartPosition = FormStartPosition.CenterScreen;          
        }

        /// <summary>
        /// Filter state: tsbFiltro_Click writes both fields and CargaGruposTarifas reads them.
        /// bEsFiltrado is true only while sFiltradoGruposTarifas is non-empty.
        /// </summary>
        bool bEsFiltrado = false;
        string          sFiltradoGruposTarifas = "";

        public bool modo_nuevo = false;

        public frmListadoGruposTarifas()
        {
            InitializeComponent();

            // Keeps the grid to the three columns bound in the designer instead of adding one
            // column per dataset column.
            dgListaProy.AutoGenerateColumns = false;
                         
        }

        private void frmListadoGruposTarifas_Load( object sender, EventArgs e )
        {
            dgListaProy.AutoGenerateColumns = false;
            // Data is loaded and bound before the saved layout is applied, so cargarCondefecto
            // reorders and resizes columns that are already filled.
            CargaGruposTarifas();            
            rellenaListaConfiguraciones();
            cargarCondefecto();
            
            // Only the view menus are hidden here; the Ctrl+P, Ctrl+G and Ctrl+C branches in
            // frmListadoGruposTarifas_KeyUp still call their handlers directly.
            if(KeyData.Soy_Syvavo )
            {
                toolStripDropDownButton1.Visible = false;
                listaConfiguraciones.Visible = false;
            }           
        }

        private void CargaGruposTarifas()
        {
            // Clearing first makes each fetch replace the rows rather than merge into the ones
            // already loaded.
            tarifasGruposDS1.Clear();

            this.Cursor = Cursors.WaitCursor;

            if ( bEsFiltrado )
            {
                // The filter button's checked state always matches the query in use, so the user
                // can see that the list is filtered.
                tsbFiltro.Checked = true;
                TiendaNegocio.TarifasGruposCN.ObtenerGruposFiltro( tarifasGruposDS1 , sFiltradoGruposTarifas );
            }
            else
            {
                tsbFiltro.Checked = false;
                TiendaNegocio.TarifasGruposCN.ObtenerTodosGrupos( tarifasGruposDS1 );
            }  

            // Binds the same dataset and binding source again after each fetch.
            ERP_PROYECTOS_BS.DataSource = tarifasGruposDS1;

            dgListaProy.DataSource = ERP_PROYECTOS_BS;

            this.Cursor = Cursors.Default;
            // Focus returns to the grid so that Enter reaches dgListaProy_KeyDown.
            dgListaProy.Focus();
        }

        /// <summary>
        /// Prompts for a name of up to 50 characters and serializes the grid layout with
        /// escribeXML. It looks up the current user's id by login, which requires at least one
        /// matching user row, then adds a new, non-default configuration for this form and grid and
        /// saves it. An empty name saves nothing and shows a message.
        /// </summary>
        private void guardaRegilla( Form ventana, DataGridView dvl )
        {
            byte[] xmlrejilla;
            string nombre = galriVik.Genericas.InputBox.showInputBox( "Configuración de rejilla" , "Introduzca el nombre de la configuración a guardar:" , "" , 50 , false , false , false , false );

            if ( nombre != "" )
            {
                ConfiguracionRejillaDS configRejillaDS = new ConfiguracionRejillaDS();
                xmlrejilla = TiendaComun.Funciones.escribeXML( dvl );

                bool defecto = false;

                UsuarioDS usuariods = new UsuarioDS();
                UsuarioDSTableAdapters.UsuarioDA da = new UsuarioDSTableAdapters.UsuarioDA();
                da.FillByLogin( usuariods.ERP_USUARIO , EmpresaData.Usuario );
                // The user's existing configurations for this window and grid are loaded into the
                // same dataset that receives the new row. That dataset is what
                // guardarConfiguracion and establecerDefecto are given.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones( configRejillaDS , ventana.Name , dvl.Name , usuariods.ERP_USUARIO.Rows[ 0 ][ usuariods.ERP_USUARIO.usuario_idColumn ].ToString() );
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow newConfig = configRejillaDS.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                newConfig.configuracion_rejilla_defecto = defecto;
                newConfig.configuracion_rejilla_nombre = nombre;
                newConfig.configuracion_rejilla_rejilla = dvl.Name;
                newConfig.configuracion_rejilla_usuario = usuariods.ERP_USUARIO[ 0 ].usuario_id;
                // Name is this form's name; the only caller passes this, so it matches the
                // ventana.Name used in the lookup above.
                newConfig.configuracion_rejilla_ventana = Name;
                newConfig.configuracion_rejilla_xml = xmlrejilla;
                configRejillaDS.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow( newConfig );
                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion( configRejillaDS );

                DialogResult dg = MessageBox.Show( "¿ Desea establecer la configuración actual como predeterminada ?" , "Guardar Configuración" , MessageBoxButtons.YesNo , MessageBoxIcon.Question );
                if ( dg == DialogResult.Yes )
                {
                    // Marks the row just saved as the default, using its ID_CONFIGURACION.
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto( configRejillaDS , newConfig.ID_CONFIGURACION );
                }

                // Rebuilds the Vistas menu so the new configuration appears in it.
                rellenaListaConfiguraciones();

            }
            else
            {
                MessageBox.Show( "La rejilla no se guardó por que no se proporcionó un nombre válido." , "Configurar Rejilla" , MessageBoxButtons.OK , MessageBoxIcon.Information );
            }



        }

        /// <summary>
        /// Builds one Vistas menu item for each saved configuration of this form and grid for the
        /// current user. The default one gets the " ( Predeterminada )" suffix, and its id is
        /// stored as a string in Tag for the click handler.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();
            UsuarioDS usuariods = new UsuarioDS();
            UsuarioDSTableAdapters.UsuarioDA da = new UsuarioDSTableAdapters.UsuarioDA();
            da.FillByLogin( usuariods.ERP_USUARIO , EmpresaData.Usuario );
            ConfiguracionRejillaDS configRejillaDS = new ConfiguracionRejillaDS();

            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones( configRejillaDS , Name , dgListaProy.Name , usuariods.ERP_USUARIO.Rows[ 0 ][ usuariods.ERP_USUARIO.usuario_idColumn ].ToString() );
            foreach ( ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow item in configRejillaDS.ERP_CONFIGURACION_REJILLA )
            {
                ToolStripItem menuItem;
                if ( item.configuracion_rejilla_defecto == true )
                {
                    menuItem = listaConfiguraciones.DropDownItems.Add( item.configuracion_rejilla_nombre + " ( Predeterminada )" );
                }
                else
                {
                    menuItem = listaConfiguraciones.DropDownItems.Add( item.configuracion_rejilla_nombre );
                }
                menuItem.Tag = item.ID_CONFIGURACION.ToString();
                menuItem.Click += new EventHandler( listaConfiguraciones_Click_1 );
            }

        }

        private void listaConfiguraciones_Click_1( object sender , EventArgs e )
        {
            // Unchecks every item, then reloads the clicked configuration by the id parsed from
            // Tag and applies its layout bytes to the grid. Only the item that was applied ends up
            // checked; an empty Tag only clears the checks.
            ToolStripMenuItem mitem = ( ToolStripMenuItem ) sender;
            if ( mitem.Tag != null )
            {
                foreach ( ToolStripMenuItem menu in listaConfiguraciones.DropDownItems )
                {
                    menu.Checked = false;
                }

                if ( mitem.Tag.ToString() != "" )
                {
                    UsuarioDS usuariods = new UsuarioDS();
                    UsuarioDSTableAdapters.UsuarioDA da = new UsuarioDSTableAdapters.UsuarioDA();
                    da.FillByLogin( usuariods.ERP_USUARIO , EmpresaData.Usuario );
                    ConfiguracionRejillaDS configRejillaDS = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion( configRejillaDS , Int32.Parse( mitem.Tag.ToString() ) );
                    TiendaComun.Funciones.leeXML( dgListaProy , new DataGridViewTextBoxColumn() , ( byte[] ) configRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[ 0 ][ configRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn ] );
                    mitem.Checked = true;
                }
            }
        }

        /// <summary>
        /// Asks for the default configuration of this form, grid and user. When there is none, the
        /// grid keeps its designer layout.
        /// </summary>
        private void cargarCondefecto()
        {
            UsuarioDS usuariods = new UsuarioDS();
            UsuarioDSTableAdapters.UsuarioDA da = new UsuarioDSTableAdapters.UsuarioDA();
            da.FillByLogin( usuariods.ERP_USUARIO , EmpresaData.Usuario );
            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow configLocal = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto( Name , dgListaProy.Name , usuariods.ERP_USUARIO[ 0 ].usuario_id );
            if ( configLocal != null )
            {
                TiendaComun.Funciones.leeXML( dgListaProy , new DataGridViewTextBoxColumn() , configLocal.configuracion_rejilla_xml );
            }
        }

        private void cargarVistaToolStripMenuItem_Click( object sender , EventArgs e )
        {
            UsuarioDS usuariods = new UsuarioDS();
            UsuarioDSTableAdapters.UsuarioDA da = new UsuarioDSTableAdapters.UsuarioDA();
            da.FillByLogin( usuariods.ERP_USUARIO , EmpresaData.Usuario );
            // The dialog is given this form, the grid and the user id. On OK, its configuracion
            // property holds the id of the chosen layout.
            galriVik.Genericas.frmCargaConfiguracion cargaConfig = new galriVik.Genericas.frmCargaConfiguracion( this , dgListaProy , usuariods.ERP_USUARIO.Rows[ 0 ][ usuariods.ERP_USUARIO.usuario_idColumn ].ToString() );
            if ( cargaConfig.ShowDialog() == DialogResult.OK )
            {
                ConfiguracionRejillaDS configRejillaDS = new ConfiguracionRejillaDS();
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion( configRejillaDS , cargaConfig.configuracion );
                TiendaComun.Funciones.leeXML( dgListaProy , new DataGridViewTextBoxColumn() , ( byte[] ) configRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[ 0 ][ configRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn ] );
            }
            cargaConfig.Dispose();
            // The menu is rebuilt whether or not OK was chosen.
            rellenaListaConfiguraciones();
        }

        private void personalizarVistaToolStripMenuItem_Click( object sender , EventArgs e )
        {
            // The column selector works on the grid and the ERP_TARIFAS_GRUPOS table; using
            // disposes the dialog after it closes.
            using ( galriVik.Genericas.frmSelectorColumnas selectorColumn = new galriVik.Genericas.frmSelectorColumnas( tarifasGruposDS1 , dgListaProy , this , tarifasGruposDS1.ERP_TARIFAS_GRUPOS.TableName ) )
            {
                selectorColumn.ShowDialog( this );
            }
        }

        private void guardarVistaToolStripMenuItem_Click( object sender , EventArgs e )
        {
            guardaRegilla( this , dgListaProy );
        }

        private void btnexportar_Click( object sender , EventArgs e )
        {
            FuncionesComponentes.ExportarExcel( dgListaProy );
        }

        private void dgListaProy_KeyUp( object sender , KeyEventArgs e )
        {

        }

        private void bNuevo_Click( object sender , EventArgs e )
        {
            // true opens the detail form empty, to create a new group.
            FichaPlantilla( true );
        }

        private void tsbFiltro_Click( object sender , EventArgs e )
        {
            // The box opens with the current filter text. Entering "norte" sets bEsFiltrado, so
            // ObtenerGruposFiltro receives "norte"; clearing the box goes back to
            // ObtenerTodosGrupos.
            sFiltradoGruposTarifas = galriVik.Genericas.InputBox.showInputBox
                            ( "Búsqueda de GruposTarifas" , "Especifique el criterio de búsqueda:" , sFiltradoGruposTarifas , 50 , false , false , false , false );
            if ( sFiltradoGruposTarifas != "" )
                bEsFiltrado = true;
            else
                bEsFiltrado = false;

            CargaGruposTarifas();      
        }

        private void bSalir_Click( object sender , EventArgs e )
        {
            Close();
        }

        private void frmListadoGruposTarifas_KeyUp( object sender , KeyEventArgs e )
        {

            // Each key is tested in its own if rather than in an else-if chain, so every branch
            // whose key matches runs. Key codes other than Escape and F4 come from KeyData.
            if ( e.KeyCode == Keys.Escape )
            {
                Close();
            }

            if ( e.KeyCode == KeyData.tbusca )
            {
                tsbFiltro_Click( sender , new EventArgs() );
                e.Handled = true;
            }


            if ( e.KeyCode == KeyData.tnuevo )
            {
                bNuevo_Click( sender , new EventArgs() );
                e.Handled = true;
            }

            if ( e.KeyCode == KeyData.ttarifa )
            {
                e.Handled = true;
                // The KeyData.ttarifa key opens the selected group for editing.
                btnmodificar_Click( sender , new EventArgs() );
            }

            if ( e.KeyCode == KeyData.telimina )
            {
                e.Handled = true;
                btnEliminar_Click( sender , new EventArgs() );
            }

            if ( e.KeyCode == Keys.F4 )
            {
                btnexportar_Click( sender , new EventArgs() );
                e.Handled = true;
            }

            if ( e.KeyCode == KeyData.timprime )
            {
                bImprimir_Click( sender , new EventArgs() );
                e.Handled = true;
            }

            // These Ctrl combinations repeat the ShortcutKeys set on the view menu items.
            if ( e.Control )
            {
                if ( e.KeyCode == Keys.P )
                {
                    personalizarVistaToolStripMenuItem_Click( sender , new EventArgs() );
                    e.Handled = true;
                }
                if ( e.KeyCode == Keys.G )
                {
                    guardarVistaToolStripMenuItem_Click( sender , e );
                    e.Handled = true;
                }
                if ( e.KeyCode == Keys.C )
                {
                    cargarVistaToolStripMenuItem_Click( sender , e );
                    e.Handled = true;
                }
            }
        }

        private void bImprimir_Click( object sender, EventArgs e )
        {


        }      

        /// <summary>
        /// modo false opens the current row's group by its tarifa_grupo_id, which needs a current
        /// row; true opens an empty form. The dialog is modal and disposed when it closes, and the
        /// list is refetched afterwards so changes made in it show up.
        /// </summary>
        private void FichaPlantilla( Boolean modo )
        {
            if ( !modo )
            {
                TiendaDatos.TarifasGruposDS.ERP_TARIFAS_GRUPOSRow eRP_PROYECTORow =
                    ( TiendaDatos.TarifasGruposDS.ERP_TARIFAS_GRUPOSRow ) ( ( DataRowView ) ERP_PROYECTOS_BS.Current ).Row;


                frmGrupoTarifas ventanaGrupoTarifas = new frmGrupoTarifas(eRP_PROYECTORow.tarifa_grupo_id);
                posicionForm( ventanaGrupoTarifas , true );
                ventanaGrupoTarifas.modo_nuevo = modo;
                ventanaGrupoTarifas.ShowDialog( this );
                ventanaGrupoTarifas.Dispose();              

            }
            else
            {

                frmGrupoTarifas ventanaGrupoTarifas = new frmGrupoTarifas();
                posicionForm( ventanaGrupoTarifas , true );
                ventanaGrupoTarifas.modo_nuevo = modo;
                ventanaGrupoTarifas.ShowDialog( this );
                ventanaGrupoTarifas.Dispose();
            }

            CargaGruposTarifas();

        }

        private void dgListaProy_DoubleClick( object sender, EventArgs e )
        {
            // Double-click and Enter both go through btnmodificar_Click, so they share its check
            // for a current row.
            btnmodificar_Click(btnmodificar, new EventArgs() );
        }

        private void dgListaProy_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Enter )
            {
                btnmodificar_Click(btnmodificar, new EventArgs() );
                // Marking the key handled stops the grid's own Enter handling, which would move
                // the selection down a row.
                e.Handled = true;
            }
        }

        private void btnmodificar_Click( object sender, EventArgs e )
        {
            if ( ERP_PROYECTOS_BS.Current != null )
                FichaPlantilla( false );
        }

        private void btnEliminar_Click( object sender, EventArgs e )
        {
            // Deletion is refused when any client has ClienteGrupoTarifaFk equal to this group's
            // id; Load returns true when that query finds rows.
            if ( ERP_PROYECTOS_BS.Current == null ) return;

            TiendaDatos.TarifasGruposDS.ERP_TARIFAS_GRUPOSRow eRP_PROYECTORow =
                      ( TiendaDatos.TarifasGruposDS.ERP_TARIFAS_GRUPOSRow ) ( ( DataRowView ) ERP_PROYECTOS_BS.Current ).Row;

            ErpClienteCollection clientes = new ErpClienteCollection();
            clientes.Query.Where(clientes.Query.ClienteGrupoTarifaFk.Equal(eRP_PROYECTORow.tarifa_grupo_id));
            if (clientes.Query.Load())
            {
                MessageBox.Show("Hay clientes con esta tarifa de grupos asignada, debe quitar dichas asignaciones antes de eliminarla");
                return;
            }


            if ( MessageBox.Show( "¿Eliminar el grupo seleccionado?" , "Eliminar grupo" , MessageBoxButtons.YesNo ) == DialogResult.Yes )
            {
                // Delete only marks the row; ActualizarDatos then sends the dataset's pending
                // changes. The list is not refetched, because a deleted row drops out of the bound
                // view.
                eRP_PROYECTORow.Delete();
                TiendaNegocio.TarifasGruposCN.ActualizarDatos( tarifasGruposDS1 );
            }
        }
    }
}
