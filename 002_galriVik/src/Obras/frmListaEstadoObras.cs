/*
 * A window that lists every work state held in the ERP_ESTADO_OBRA table of estadoObrasDS1 in a
 * read-only grid, and lets the user open, add and export those rows and reshape the grid.
 * CargaEstados empties the dataset and refills it through EstadoObrasCN. The grid and the bottom
 * navigator both see the data through one binding source, and every modal edit or new-record
 * dialog is followed by a reload. Grid layouts ("views") are stored per window name, grid name and
 * user id through ConfiguracionRejillaCN as XML bytes: Funciones.escribeXML produces them and
 * Funciones.leeXML applies them. The KeyUp shortcuts call the same handlers as the toolbar items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Funciones = TiendaComun.Funciones;

namespace galriVik.Obras
{
    public partial class frmListaEstadoObras : ControlFormulario.FormBase
    {


        #region Variables Globlales              /*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-IMPLEMENTACIÓN BÁSICA-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-**/
        /// <summary>
        /// Source for both the grid and the navigator, with DataMember ERP_ESTADO_OBRA on
        /// estadoObrasDS1; its Current is checked before a record window is opened, so an empty
        /// list opens nothing.
        /// </summary>
        private System.Windows.Forms.BindingSource eRP_ESTADO_PRESUPUESTOBindingSource;
        /// <summary>
        /// Besides showing the rows, this grid's Name is part of the key under which views are
        /// saved and looked up, so renaming it detaches existing saved views.
        /// </summary>
        private System.Windows.Forms.DataGridView eRP_PRESUPUESTODataGridView;
        /// <summary>
        /// Hosts every toolbar item. Its AddNewItem and DeleteItem are set to null, so the
        /// navigator adds and deletes nothing by itself; adding goes through
        /// bindingNavigatorAddNewItem_Click.
        /// </summary>
        private System.Windows.Forms.BindingNavigator eRP_PRESUPUESTOBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorAddNewItem;

        private ToolStripButton tsbttExcel;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsBttFiltrar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem cargarVistaToolStripMenuItem;
        /// <summary>
        /// Drop-down rebuilt by rellenaListaConfiguraciones; each child item carries its
        /// configuration id as a string in Tag.
        /// </summary>
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        /// <summary>
        /// Holds the binding source and navigator created with this container, so Dispose releases
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion



        #region Constructores y eventos de ventana                                 /*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-CONSTRUCTORES Y EVENTOS DE VENTANA-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-**/
        public frmListaEstadoObras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first fill of the dataset happens here, after InitializeComponent has bound the
        /// grid, so the rows appear as soon as they are loaded.
        /// </summary>
        private void frmListaEstadoObras_Load(object sender, EventArgs e)
        {
            CargaEstados();
        }
        #endregion



        #region Funciones propias                                         /*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-**/
        /// <summary>
        /// Clearing first makes each reload a full replacement, so rows are not duplicated and rows
        /// deleted elsewhere do not stay on screen; the null check covers a call made before the
        /// dataset exists.
        /// </summary>
        private void CargaEstados()
        {
            if (estadoObrasDS1 != null)
            {
                estadoObrasDS1.Clear();
            }
            EstadoObrasCN.cargarTodos(this.estadoObrasDS1);
        }
        
        #endregion



        #region Botones de barra de herramientas                          /*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*/
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // The record window opens with modo_nuevo set, which marks it as new-record mode
            // rather than edit mode.
            galriVik.Obras.frmEstadoObra ficha = new galriVik.Obras.frmEstadoObra();
            ficha.modo_nuevo = true;
            ficha.ShowDialog(this);
            // ShowDialog does not dispose the form when it closes, so it is disposed here once the
            // modal call returns.
            ficha.Dispose();

            // The list is reloaded whatever the user did in the dialog, so a newly saved state
            // shows up without further steps.
            CargaEstados();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid itself, which is the same control whose layout the saved views
            // change.
            FuncionesComponentes.ExportarExcel(this.eRP_PRESUPUESTODataGridView);
        }



        #region Opciones de vistas
        private void personalizarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selector receives the dataset, the grid, this form and the table name, so it can
            // work on the ERP_ESTADO_OBRA columns shown in this grid.
            galriVik.Genericas.frmSelectorColumnas selectorColumnas = 
                new galriVik.Genericas.frmSelectorColumnas(this.estadoObrasDS1, this.eRP_PRESUPUESTODataGridView, this, this.estadoObrasDS1.ERP_ESTADO_OBRA.TableName);
            selectorColumnas.ShowDialog(this);
            selectorColumnas.Dispose();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, this.eRP_PRESUPUESTODataGridView);
        }

        private void cargarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current login is resolved to a user id by filling ERP_USUARIO. Rows[0] assumes
            // at least one row matches; with none, the indexing throws before any dialog opens.
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuario_ds = new TiendaDatos.UsuarioDS();
            usuario_da.FillByLogin(usuario_ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            galriVik.Genericas.frmCargaConfiguracion cargaConfiguracion =
                      new galriVik.Genericas.frmCargaConfiguracion(this, this.eRP_PRESUPUESTODataGridView, usuario_ds.ERP_USUARIO.Rows[0][usuario_ds.ERP_USUARIO.usuario_idColumn].ToString());

            // A stored layout is applied only when the dialog returns OK. The dialog's
            // configuracion field selects the row, and its XML bytes are handed to leeXML.
            if (cargaConfiguracion.ShowDialog() == DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS configuracion_ds = new TiendaDatos.ConfiguracionRejillaDS();
                // cargamos la configuracion correcta
                ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion_ds, cargaConfiguracion.configuracion);
                //cargamos el xml seleccionado.
                Funciones.leeXML(this.eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), (byte[])configuracion_ds.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion_ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            cargaConfiguracion.Dispose();
            // Runs after every outcome of the dialog, so the Vistas menu matches what is stored
            // even if the user changed entries there.
            rellenaListaConfiguraciones();
        }

        /// <summary>
        /// Saves the current layout of dvl under a name asked from the user. It is called here only
        /// with this form, so ventana.Name and this.Name are the same value.
        /// </summary>
        private void guardaRegilla( Form ventana, DataGridView dvl)
        {
            string nombre_config = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            // si no ha cancelado la operacion
            if (nombre_config != "")
            {
                // Reached only with a non-empty name; any empty result from the input box goes to
                // the message in the else branch instead.
                TiendaDatos.ConfiguracionRejillaDS configuracion_ds = new TiendaDatos.ConfiguracionRejillaDS();
                byte[] xml = Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuario_ds = new TiendaDatos.UsuarioDS();

                // A new view always starts as non-default; only the Yes answer below makes it the
                // default.
                bool config_defecto = false;

                usuario_da.FillByLogin(usuario_ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                // obtenemos la configuracion a la que pertenece la rejilla seleccionada
                ConfiguracionRejillaCN.ObtenerConfiguraciones(configuracion_ds, ventana.Name, dvl.Name, usuario_ds.ERP_USUARIO.Rows[0][usuario_ds.ERP_USUARIO.usuario_idColumn].ToString());

                // anyadimos la nueva configuracion
                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila = configuracion_ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                fila.configuracion_rejilla_defecto = config_defecto;
                fila.configuracion_rejilla_nombre = nombre_config;
                fila.configuracion_rejilla_rejilla = dvl.Name;
                fila.configuracion_rejilla_usuario = usuario_ds.ERP_USUARIO[0].usuario_id;
                fila.configuracion_rejilla_ventana = this.Name;
                fila.configuracion_rejilla_xml = xml;
                configuracion_ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(fila);
                // The existing configurations for this window, grid and user were loaded into the
                // same dataset beforehand, and the new row is added to them before this save.
                ConfiguracionRejillaCN.guardarConfiguracion(configuracion_ds);

                // establecerDefecto runs only after the save and receives the new row's
                // ID_CONFIGURACION together with the same dataset.
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ConfiguracionRejillaCN.establecerDefecto(configuracion_ds, fila.ID_CONFIGURACION);
                }

                // Rebuilt so that the new view, and a changed default mark, appear in the Vistas
                // menu at once.
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clearing first lets this run repeatedly without duplicating items; the handlers leave
        /// together with the removed items.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
           listaConfiguraciones.DropDownItems.Clear();

            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuario_ds = new TiendaDatos.UsuarioDS();
            usuario_da.FillByLogin(usuario_ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            // anyadimos todas las configuraciones a la lista
            TiendaDatos.ConfiguracionRejillaDS configuracion_ds = new TiendaDatos.ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(configuracion_ds, this.Name, this.eRP_PRESUPUESTODataGridView.Name, usuario_ds.ERP_USUARIO.Rows[0][usuario_ds.ERP_USUARIO.usuario_idColumn].ToString());

            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in configuracion_ds.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem elemento;
                // The default view gets a suffix. For example, a view named "Compacta" with the
                // default flag set is listed as "Compacta ( Predeterminada )".
                if (fila.configuracion_rejilla_defecto)
                {
                    elemento = listaConfiguraciones.DropDownItems.Add(fila.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    elemento = listaConfiguraciones.DropDownItems.Add(fila.configuracion_rejilla_nombre);
                }
                // The id is stored as text and parsed back with int.Parse in
                // listaConfiguraciones_Click_1.
                elemento.Tag = fila.ID_CONFIGURACION.ToString();
                // All items share one handler, which tells them apart by the sender's Tag.
                elemento.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Applies the clicked stored view and marks it as the only checked item. The foreach
        /// declares ToolStripMenuItem, so each drop-down child is cast to that type.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem sen = (ToolStripMenuItem)sender;

            if (sen.Tag != null)
            {
                foreach (ToolStripMenuItem elemento in listaConfiguraciones.DropDownItems)
                {
                    elemento.Checked = false;
                }

                // An empty Tag leaves every item unchecked and the grid layout unchanged.
                if (sen.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuario_ds = new TiendaDatos.UsuarioDS();
                    usuario_da.FillByLogin(usuario_ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    // cargamos toda la info necesaria
                    TiendaDatos.ConfiguracionRejillaDS configuracion_ds = new TiendaDatos.ConfiguracionRejillaDS();
                    // Loads the single configuration row for the id in Tag; its XML column is read
                    // from Rows[0], so exactly that row is expected.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion_ds, int.Parse(sen.Tag.ToString()));

                    //cargamos el xml seleccionado.
                    Funciones.leeXML(this.eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), (byte[])configuracion_ds.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion_ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    // The item is checked only after leeXML returns, so a failing load leaves
                    // nothing checked.
                    sen.Checked = true;
                }
            }
        }

        /// <summary>
        /// Applies the user's default view for this window and grid, if one exists; when
        /// obtenerDefecto returns null, the designer layout stays as it is.
        /// </summary>
        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuario_ds = new TiendaDatos.UsuarioDS();
            usuario_da.FillByLogin(usuario_ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            // cargamos la configuracion predeterminada
            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila = ConfiguracionRejillaCN.obtenerDefecto(this.Name, this.eRP_PRESUPUESTODataGridView.Name, usuario_ds.ERP_USUARIO[0].usuario_id);
            
            // si la fila no es un objeto nulo la cargamos
            if (fila != null)
            {
                Funciones.leeXML(this.eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), fila.configuracion_rejilla_xml);
            }
        }
        #endregion

        #endregion



        #region KeyUps ventana y DataGridView                           /*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-**/
        /// <summary>
        /// Escape closes the window. The other keys reuse the toolbar and menu handlers, and
        /// Handled is set so they are not processed again.
        /// </summary>
        private void frmListaEstadoObras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.texporta)
            {
                tsbttExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    personalizarVistasToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.G)
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.C)
                {
                    cargarVistasToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enter opens the selected state. Handled is set even when there is no current row, so the
        /// grid does not also treat the key as a move to the next row.
        /// </summary>
        private void eRP_PRESUPUESTODataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
                {
                    this.FichaEstado();
                }
                e.Handled = true;
            }

        }
        #endregion



        #region Eventos dobre clicks                                         /*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-**/

        /// <summary>
        /// Cells[0] holds estObra_id, the first column added to the grid, and its value must parse
        /// as an int. For example, a row with code 3 opens frmEstadoObra(3) in edit mode, and the
        /// list is reloaded when that window closes.
        /// </summary>
        private void FichaEstado()
        {
            frmEstadoObra ficha = new frmEstadoObra(int.Parse(this.eRP_PRESUPUESTODataGridView.CurrentRow.Cells[0].Value.ToString()));
            ficha.modo_nuevo = false;
            ficha.ShowDialog(this);
            ficha.Dispose();
            CargaEstados();
        }

        /// <summary>
        /// Same guard as the Enter key: with no current row, for example on an empty list, nothing
        /// opens.
        /// </summary>
        private void eRP_PRESUPUESTODataGridView_DoubleClick(object sender, EventArgs e)
        {
            if (eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
            {
                this.FichaEstado();
            }
        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {

        }


        #endregion

   

        #region Codigo generado por el Sistema
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaEstadoObras));
            this.eRP_PRESUPUESTODataGridView = new System.Windows.Forms.DataGridView();
            this.estObraidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estObradescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eRP_ESTADO_PRESUPUESTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estadoObrasDS1 = new TiendaDatos.EstadoObrasDS();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.tsbttExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.eRP_PRESUPUESTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTODataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoObrasDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).BeginInit();
            this.eRP_PRESUPUESTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTODataGridView);
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(940, 581);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTODataGridView, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(940, 33);
            this.lblTitulo.Text = "Listado de Estados de Obras";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(940, 581);
            // 
            // eRP_PRESUPUESTODataGridView
            // 
            this.eRP_PRESUPUESTODataGridView.AllowUserToAddRows = false;
            this.eRP_PRESUPUESTODataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.eRP_PRESUPUESTODataGridView.AutoGenerateColumns = false;
            this.eRP_PRESUPUESTODataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.eRP_PRESUPUESTODataGridView.BackgroundColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.estObraidDataGridViewTextBoxColumn,
            this.estObradescripcionDataGridViewTextBoxColumn});
            this.eRP_PRESUPUESTODataGridView.DataSource = this.eRP_ESTADO_PRESUPUESTOBindingSource;
            this.eRP_PRESUPUESTODataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eRP_PRESUPUESTODataGridView.GridColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.Location = new System.Drawing.Point(0, 33);
            this.eRP_PRESUPUESTODataGridView.MultiSelect = false;
            this.eRP_PRESUPUESTODataGridView.Name = "eRP_PRESUPUESTODataGridView";
            this.eRP_PRESUPUESTODataGridView.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.eRP_PRESUPUESTODataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_PRESUPUESTODataGridView.Size = new System.Drawing.Size(940, 509);
            this.eRP_PRESUPUESTODataGridView.TabIndex = 29;
            this.eRP_PRESUPUESTODataGridView.DoubleClick += new System.EventHandler(this.eRP_PRESUPUESTODataGridView_DoubleClick);
            this.eRP_PRESUPUESTODataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eRP_PRESUPUESTODataGridView_KeyDown);
            // 
            // estObraidDataGridViewTextBoxColumn
            // 
            this.estObraidDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.estObraidDataGridViewTextBoxColumn.DataPropertyName = "estObra_id";
            this.estObraidDataGridViewTextBoxColumn.HeaderText = "Cód.";
            this.estObraidDataGridViewTextBoxColumn.Name = "estObraidDataGridViewTextBoxColumn";
            this.estObraidDataGridViewTextBoxColumn.ReadOnly = true;
            this.estObraidDataGridViewTextBoxColumn.Width = 55;
            // 
            // estObradescripcionDataGridViewTextBoxColumn
            // 
            this.estObradescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.estObradescripcionDataGridViewTextBoxColumn.DataPropertyName = "estObra_descripcion";
            this.estObradescripcionDataGridViewTextBoxColumn.HeaderText = "Estado";
            this.estObradescripcionDataGridViewTextBoxColumn.Name = "estObradescripcionDataGridViewTextBoxColumn";
            this.estObradescripcionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // eRP_ESTADO_PRESUPUESTOBindingSource
            // 
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataMember = "ERP_ESTADO_OBRA";
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataSource = this.estadoObrasDS1;
            // 
            // estadoObrasDS1
            // 
            this.estadoObrasDS1.DataSetName = "EstadoObrasDS";
            this.estadoObrasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "estado_pres_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cód. Estado";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "estado_pres_descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Properties.Resources.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(132, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Agregar nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // tsbttExcel
            // 
            this.tsbttExcel.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.tsbttExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttExcel.Name = "tsbttExcel";
            this.tsbttExcel.Size = new System.Drawing.Size(120, 36);
            this.tsbttExcel.Text = "F7 Exportar Excel";
            this.tsbttExcel.Click += new System.EventHandler(this.tsbttExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = global::galriVik.Properties.Resources.system_search;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(84, 36);
            this.tsBttFiltrar.Text = "F12 Filtrar";
            this.tsBttFiltrar.Visible = false;
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalizarVistaToolStripMenuItem,
            this.guardarVistaToolStripMenuItem,
            this.cargarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Properties.Resources.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistasToolStripMenuItem_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // cargarVistaToolStripMenuItem
            // 
            this.cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
            this.cargarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.cargarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cargarVistaToolStripMenuItem.Text = "Cargar vista";
            this.cargarVistaToolStripMenuItem.Click += new System.EventHandler(this.cargarVistasToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Image = global::galriVik.Properties.Resources.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(81, 39);
            this.listaConfiguraciones.Text = "Vistas";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // eRP_PRESUPUESTOBindingNavigator
            // 
            this.eRP_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.BindingSource = this.eRP_ESTADO_PRESUPUESTOBindingSource;
            this.eRP_PRESUPUESTOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRESUPUESTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.tsbttExcel,
            this.toolStripSeparator4,
            this.tsBttFiltrar,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_PRESUPUESTOBindingNavigator.Location = new System.Drawing.Point(0, 542);
            this.eRP_PRESUPUESTOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PRESUPUESTOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PRESUPUESTOBindingNavigator.Name = "eRP_PRESUPUESTOBindingNavigator";
            this.eRP_PRESUPUESTOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PRESUPUESTOBindingNavigator.Size = new System.Drawing.Size(940, 39);
            this.eRP_PRESUPUESTOBindingNavigator.TabIndex = 28;
            this.eRP_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // frmListaEstadoObras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 581);
            this.Name = "frmListaEstadoObras";
            this.Text = "Listado de Estados de Obras";
            this.Titulo = "Listado de Estados de Obras";
            this.Load += new System.EventHandler(this.frmListaEstadoObras_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaEstadoObras_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTODataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoObrasDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).EndInit();
            this.eRP_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRESUPUESTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn estObraidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn estObradescripcionDataGridViewTextBoxColumn;
        /// <summary>
        /// The dataset behind the binding source. CargaEstados clears and refills it, and the
        /// column selector also receives it.
        /// </summary>
        private EstadoObrasDS estadoObrasDS1;
    }
}
