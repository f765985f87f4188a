/*
 * Lets a user link report layouts of type "Generador" to a chosen user and screen, saving each
 * link as an ErpConfiguracionInformesFormulario row. On load it builds a folder tree from the
 * database, fills a users grid and a fixed list of screens, and shows the reports of the clicked
 * folder in a second grid. The focused user and the selected screen decide which saved links the
 * right-hand grid shows. filtra_informes reloads that grid after every change of user or screen,
 * and after every addition or removal. Screens are shown by description but stored by type name,
 * so the two lists and the list box must stay index-aligned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ControlFormulario;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace galriVik.Informes2
{
    public class frmasignainformes : FormBase
    {
        private BusinessObjects.ErpFormatosCarpetasCollection erpFormatosCarpetasCollection1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridinformes;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewInformes;
        private System.Windows.Forms.BindingSource bindingSource2;
        private BusinessObjects.ErpFormatosImpresosCollection erpFormatosImpresosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreArchivo;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox LFormularios;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gridusuarios;
        private BusinessObjects.ErpVistaUsuariosCollection erpVistaUsuariosCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView Viewusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioId;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioRol;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodCajero;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioEmpresaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCajaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioWindows;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioVeo;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioFiltroFecha;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Label lblformulario;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblusuario;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Backs bindingSource3 and gridControl3; it is reloaded by each filtra_informes call and
        /// is also the collection through which new and deleted links are saved.
        /// </summary>
        private BusinessObjects.ErpConfiguracionInformesFormularioCollection erpConfiguracionInformesFormularioCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colFormulario;
        private DevExpress.XtraGrid.Columns.GridColumn colIdInforme;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreInforme;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource3;
        private System.Windows.Forms.Button btnquitar;
        private System.ComponentModel.IContainer components = null;

        public frmasignainformes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Folder id of the last folder clicked in the tree; -1 matches the tag given to the root
        /// node.
        /// </summary>
        private int id_seleccionado = -1;
        /// <summary>
        /// Type names that are written to the Formulario column. Each sits at the same index as its
        /// description in Desc_formularios and in LFormularios.Items, so a list box index picks the
        /// stored name.
        /// </summary>
        private List<String> Nombre_formularios = new List<string>();
        private List<String> Desc_formularios = new List<string>();

        /// <summary>
        /// Order matters: users are loaded before carga_formularios. Selecting index 0 in the list
        /// box fires LFormularios_SelectedIndexChanged, which calls filtra_informes and reads the
        /// focused user. The first report list uses folder -1, the root node's tag.
        /// </summary>
        private void frmasignainformes_Load(object sender, EventArgs e)
        {
            // Fills the designer collection only; the tree itself is built from separate queries
            // in Carga_Arbol_BBDD.
            this.erpFormatosCarpetasCollection1.LoadAll();
            Carga_Arbol_BBDD();

            carga_lista_informes_BBDD(-1);

            this.erpVistaUsuariosCollection1.LoadAll();
            carga_formularios(1);
            bindingSource1.MoveFirst();
            filtra_informes();
        }

        #region Arbol Documentos BBDD

        /// <summary>
        /// Rebuilds the tree from scratch. It adds a "RAIZ" node tagged -1, then each folder with
        /// no parent as that node's child, each expanded recursively through carga_Nodos, and
        /// finally expands every node.
        /// </summary>
        private void Carga_Arbol_BBDD()
        {
            treeView1.Nodes.Clear();

            TreeNode Nodo_Padre;


            bool primero = true;
            //RECOGEMOS LAS CARPETAS
            Nodo_Padre = new TreeNode("RAIZ");
            // The tag is read back as an Int32 in treeView1_NodeMouseClick, so every node must
            // carry a boxed int.
            Nodo_Padre.Tag = -1;
            this.treeView1.Nodes.Add(Nodo_Padre);

            ErpFormatosCarpetasCollection cfc = new ErpFormatosCarpetasCollection();
            cfc.Query.Where(cfc.Query.IdPadre.IsNull());
            if (cfc.Query.Load())
            {
                foreach (ErpFormatosCarpetas cf in cfc)
                {
                    TreeNode sNodo1 = new TreeNode(cf.NombreCarpeta);
                    sNodo1.Tag = cf.Id.Value;
                    if (primero) id_seleccionado = cf.Id.Value;
                    carga_Nodos(sNodo1, cf.Id.Value);
                    Nodo_Padre.Nodes.Add(sNodo1);
                }
            }
            this.treeView1.ExpandAll();
        }

        /// <summary>
        /// Adds the children of folder id_padre under Nodo_Padre, depth-first, running one database
        /// query per folder. Parent links must form a tree; a folder that is its own ancestor would
        /// recurse without end.
        /// </summary>
        private void carga_Nodos(TreeNode Nodo_Padre, Int32 id_padre)
        {

            ErpFormatosCarpetasCollection cfc = new ErpFormatosCarpetasCollection();
            cfc.Query.Where(cfc.Query.IdPadre.Equal(id_padre));
            if (cfc.Query.Load())
            {
                foreach (ErpFormatosCarpetas cf in cfc)
                {
                    TreeNode sNodo1 = new TreeNode(cf.NombreCarpeta, 0, 0);
                    // cf.Id is a nullable int, and boxing a nullable that holds a value yields a
                    // boxed Int32. The cast in the click handler therefore works for nodes at
                    // every level.
                    sNodo1.Tag = cf.Id;
                    carga_Nodos(sNodo1, cf.Id.Value);

                    Nodo_Padre.Nodes.Add(sNodo1);
                }
            }
        }

        /// <summary>
        /// Replaces the report grid's contents with the "Generador" reports in the given folder,
        /// fetching only the four columns named. QueryReset discards the previous folder's query
        /// before the new one is built.
        /// </summary>
        private void carga_lista_informes_BBDD(Int32 id_carpeta)
        {
            erpFormatosImpresosCollection1.QueryReset();
            erpFormatosImpresosCollection1.Query.Select(erpFormatosImpresosCollection1.Query.NombreArchivo, erpFormatosImpresosCollection1.Query.Id, erpFormatosImpresosCollection1.Query.IdCarpeta, erpFormatosImpresosCollection1.Query.TipoFormato);
            erpFormatosImpresosCollection1.Query.Where(erpFormatosImpresosCollection1.Query.TipoFormato.Equal("Generador") & erpFormatosImpresosCollection1.Query.IdCarpeta.Equal(id_carpeta));
            erpFormatosImpresosCollection1.Query.Load();

            // Makes the grid re-read the reloaded collection; without it the old folder's rows
            // would stay on screen.
            bindingSource2.ResetBindings(false);

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Also works for the root node: its tag -1 lists reports whose folder id is -1.
            id_seleccionado = (Int32)e.Node.Tag;
            carga_lista_informes_BBDD(id_seleccionado);
        }


        #endregion

        #region Carga formularios con informes

        /// <summary>
        /// With tipo 0 it scans every type in this assembly that derives from Form and shows the
        /// type name as its own description. Any other value loads the hard-coded screen list,
        /// where the text shown differs from the stored type name. Only the hard-coded branch
        /// selects an item.
        /// </summary>
        private void carga_formularios(int tipo = 1)  //  Tipo 0 todos los formularios (puede ser muy lento) 1 pantallas con informes
        {
            LFormularios.Items.Clear();
            Nombre_formularios.Clear();
            Desc_formularios.Clear();

            if (tipo == 0)   // todos los formularios.
            {
                Type t = typeof(System.Windows.Forms.Form);
                Type[] types = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();
                foreach (Type tt in types)
                {
                    if (t.IsAssignableFrom(tt))
                    {
                        Nombre_formularios.Add(tt.Name);
                        Desc_formularios.Add(tt.Name);
                        LFormularios.Items.Add(tt.Name);
                    }
                }
            }
            else  // los formularios que tienen informes
            {
                Nombre_formularios.Add("frmListadoProductos");
                String aux = "Listado de Artículos";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);

                Nombre_formularios.Add("frmListadoClientes");
                aux = "Listado de Clientes";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListadoProv");
                aux = "Listado de Proveedores";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListPedClienteServir");
                aux = "Pedidos de Clientes";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListadoPresup");
                aux = "Presupuestos";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("ctrlListadoAlbaranes");
                aux = "Albaranes";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListadoFacturasNew");
                aux = "Facturas de Clientes";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);

                Nombre_formularios.Add("frmListPedProveedor");
                aux = "Pedidos de Proveedor";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListadoAlbProv");
                aux = "Albaranes de Proveedor";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmNewListadoFacturasProv");
                aux = "Facturas de Proveedor";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);

                Nombre_formularios.Add("frmSeleccionaInventario");
                aux = "Listado de Inventarios";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListadoEmpleados");
                aux = "Listado de Empleados";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListaRemesas");
                aux = "Remesas de Cobro";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListaRemesasProveedor");
                aux = "Remesas de Pago";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("FrmServiciosContratados");
                aux = "Servicios Contratados";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListadoObras");
                aux = "Listado de Obras";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("FrmAdmDepartamentos");
                aux = "Departamentos";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListadoAvisos");
                aux = "Listado de Partes";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);
                Nombre_formularios.Add("frmListaOrden");
                aux = "Listado de Ordenes de Trabajo";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);

                Nombre_formularios.Add("frmTarifas");
                aux = "Listado de detalle de tarifas";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);

                Nombre_formularios.Add("frmListadoTarifas");
                aux = "Listado de tarifas";
                Desc_formularios.Add(aux);
                LFormularios.Items.Add(aux);

                // Selecting the first entry fires LFormularios_SelectedIndexChanged, which updates
                // the form label and the assignments grid.
                LFormularios.SelectedIndex = 0;
            }
        }
        #endregion

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
        }



        private void LFormularios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Needs a selection, because Items[-1] throws. The label shows the description, while
            // filtra_informes uses the type name at the same index.
            lblformulario.Text = LFormularios.Items[LFormularios.SelectedIndex].ToString();
            filtra_informes();
        }

        /// <summary>
        /// Checks that a user, a screen and a report are chosen, then refuses a link that already
        /// exists for the same user, report and screen before saving a new one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (Viewusuario.SelectedRowsCount == 0)
            {
                MessageBox.Show("No se ha seleccionado ningún usuario");
                return;
            }
            if (LFormularios.SelectedIndex == -1)
            {
                MessageBox.Show("No se ha seleccionado ningún formulario");
                return;
            }
            if (ViewInformes.SelectedRowsCount == 0)
            {
                MessageBox.Show("No se ha seleccionado ningún informe");
                return;
            }
            // The checks above count selected rows, but the values used come from the focused row
            // of each grid.
            ErpVistaUsuarios erpVistaUsuarios = (ErpVistaUsuarios)Viewusuario.GetFocusedRow();
            string formulario = Nombre_formularios[LFormularios.SelectedIndex];
            ErpFormatosImpresos erpFormatosImpresos = (ErpFormatosImpresos)ViewInformes.GetFocusedRow();
            //compruebo si ya está asignado
            ErpConfiguracionInformesFormulario erpConfiguracionInformesFormulario = new ErpConfiguracionInformesFormulario();
            // A single-entity query: Load returns true when a matching link is already stored. For
            // example, user 5 with report 12 on "frmListadoClientes" would already exist, so the
            // method stops.
            erpConfiguracionInformesFormulario.Query.Where(erpConfiguracionInformesFormulario.Query.IdUsuario.Equal(erpVistaUsuarios.UsuarioId.Value) & erpConfiguracionInformesFormulario.Query.IdInforme.Equal(erpFormatosImpresos.Id.Value) & erpConfiguracionInformesFormulario.Query.Formulario.Equal(formulario));
            if (erpConfiguracionInformesFormulario.Query.Load())
            {
                MessageBox.Show("El indforme seleccionado ya está asignado al usuario / formulario");
                return;
            }
            // AddNew on the bound collection puts the new row where Save on the same collection
            // will write it.
            erpConfiguracionInformesFormulario = erpConfiguracionInformesFormularioCollection1.AddNew();
            erpConfiguracionInformesFormulario.IdUsuario = erpVistaUsuarios.UsuarioId.Value;
            erpConfiguracionInformesFormulario.IdInforme = erpFormatosImpresos.Id;
            // The report's file name is copied into the link, so the right-hand grid shows it
            // without reading the report table.
            erpConfiguracionInformesFormulario.NombreInforme = erpFormatosImpresos.NombreArchivo;
            erpConfiguracionInformesFormulario.Formulario = formulario;
            erpConfiguracionInformesFormularioCollection1.Save();
            filtra_informes();

          
        }

        /// <summary>
        /// Works in two passes. First it loads the links for user id -1 and rebinds, which is what
        /// the grid shows when no user is focused or no screen is selected. Then, if both exist, it
        /// loads the links for that user id and the screen's type name.
        /// </summary>
        private void filtra_informes()
        {
            erpConfiguracionInformesFormularioCollection1.QueryReset();
            erpConfiguracionInformesFormularioCollection1.Query.Where(erpConfiguracionInformesFormularioCollection1.Query.IdUsuario.Equal(-1));
            erpConfiguracionInformesFormularioCollection1.Query.Load();
            bindingSource3.ResetBindings(false);

            if (Viewusuario.SelectedRowsCount == 0)
                return;
            if (LFormularios.SelectedIndex == -1)
                return;
            ErpVistaUsuarios erpVistaUsuarios = (ErpVistaUsuarios)Viewusuario.GetFocusedRow();
            string formulario = Nombre_formularios[LFormularios.SelectedIndex];
            erpConfiguracionInformesFormularioCollection1.QueryReset();
            erpConfiguracionInformesFormularioCollection1.Query.Where(erpConfiguracionInformesFormularioCollection1.Query.IdUsuario.Equal(erpVistaUsuarios.UsuarioId.Value) & erpConfiguracionInformesFormularioCollection1.Query.Formulario.Equal(formulario));
            erpConfiguracionInformesFormularioCollection1.Query.Load();
            bindingSource3.ResetBindings(false);
        }

        private void Viewusuario_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// GetFocusedRow returns null when no row is focused, for example in an empty users grid,
        /// so the label and the filter are left untouched then.
        /// </summary>
        private void Viewusuario_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ErpVistaUsuarios erpVistaUsuarios = (ErpVistaUsuarios)Viewusuario.GetFocusedRow();
            if (erpVistaUsuarios != null)
            {
                lblusuario.Text = erpVistaUsuarios.UsuarioNombre;
                filtra_informes();
            }
           
        }

        /// <summary>
        /// Deletes the focused link after a Yes/No confirmation. MarkAsDeleted flags the row, Save
        /// on the collection writes the deletion, and filtra_informes reloads the grid.
        /// </summary>
        private void btnquitar_Click(object sender, EventArgs e)
        {
            if (gridView3.SelectedRowsCount == 0)
            {
                MessageBox.Show("No se ha seleccionado ningún informe");
                return;
            }
            if (MessageBox.Show("¿Está seguro de quitar el informe para el usuario/formulario?", "Quitar informes", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;
            ErpConfiguracionInformesFormulario erpConfiguracionInformesFormulario = (ErpConfiguracionInformesFormulario)gridView3.GetFocusedRow();
            erpConfiguracionInformesFormulario.MarkAsDeleted();
            erpConfiguracionInformesFormularioCollection1.Save();
            filtra_informes();
        }

        /// <summary>
        /// Disposes the designer components before the base form runs its own cleanup.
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
        /// Designer layout: creates the grids and binds each one to a BindingSource over its
        /// collection (bindingSource1 for users, bindingSource2 for reports, bindingSource3 for
        /// links). It makes all three grid views read-only and wires the tree click, list
        /// selection, focused-row change, both buttons and Load to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmasignainformes));
            this.erpFormatosCarpetasCollection1 = new BusinessObjects.ErpFormatosCarpetasCollection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.gridinformes = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.erpFormatosImpresosCollection1 = new BusinessObjects.ErpFormatosImpresosCollection();
            this.ViewInformes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreArchivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LFormularios = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridusuarios = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpVistaUsuariosCollection1 = new BusinessObjects.ErpVistaUsuariosCollection();
            this.Viewusuario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUsuarioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioRol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodCajero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioEmpresaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCajaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioWindows = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioVeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioFiltroFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource3 = new System.Windows.Forms.BindingSource();
            this.erpConfiguracionInformesFormularioCollection1 = new BusinessObjects.ErpConfiguracionInformesFormularioCollection();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormulario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdInforme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreInforme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.lblusuario = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblformulario = new System.Windows.Forms.Label();
            this.btnquitar = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridinformes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewInformes)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridusuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Viewusuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.btnquitar);
            this.gradientPanel1.Controls.Add(this.lblformulario);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.lblusuario);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.gridControl3);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 730);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblusuario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblformulario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnquitar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Asignación personalizada de informes a usuarios por pantalla";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 730);
            // 
            // erpFormatosCarpetasCollection1
            // 
            this.erpFormatosCarpetasCollection1.AllowDelete = true;
            this.erpFormatosCarpetasCollection1.AllowEdit = true;
            this.erpFormatosCarpetasCollection1.AllowNew = true;
            this.erpFormatosCarpetasCollection1.EnableHierarchicalBinding = true;
            this.erpFormatosCarpetasCollection1.Filter = "";
            this.erpFormatosCarpetasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFormatosCarpetasCollection1.Sort = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.treeView1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.gridinformes);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 403);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 315);
            this.groupBox1.TabIndex = 78;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selección de los Informes";
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Location = new System.Drawing.Point(6, 43);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(190, 257);
            this.treeView1.TabIndex = 81;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Listado de Informes";
            // 
            // gridinformes
            // 
            this.gridinformes.DataSource = this.bindingSource2;
            this.gridinformes.Location = new System.Drawing.Point(202, 43);
            this.gridinformes.MainView = this.ViewInformes;
            this.gridinformes.Name = "gridinformes";
            this.gridinformes.Size = new System.Drawing.Size(382, 257);
            this.gridinformes.TabIndex = 79;
            this.gridinformes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewInformes});
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpFormatosImpresosCollection1;
            // 
            // erpFormatosImpresosCollection1
            // 
            this.erpFormatosImpresosCollection1.AllowDelete = true;
            this.erpFormatosImpresosCollection1.AllowEdit = true;
            this.erpFormatosImpresosCollection1.AllowNew = true;
            this.erpFormatosImpresosCollection1.EnableHierarchicalBinding = true;
            this.erpFormatosImpresosCollection1.Filter = "";
            this.erpFormatosImpresosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFormatosImpresosCollection1.Sort = "";
            // 
            // ViewInformes
            // 
            this.ViewInformes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombreArchivo});
            this.ViewInformes.GridControl = this.gridinformes;
            this.ViewInformes.Name = "ViewInformes";
            this.ViewInformes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewInformes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ViewInformes.OptionsBehavior.Editable = false;
            this.ViewInformes.OptionsBehavior.ReadOnly = true;
            this.ViewInformes.OptionsDetail.EnableMasterViewMode = false;
            this.ViewInformes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ViewInformes.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colNombreArchivo
            // 
            this.colNombreArchivo.Caption = "Nombre Informe";
            this.colNombreArchivo.FieldName = "NombreArchivo";
            this.colNombreArchivo.Name = "colNombreArchivo";
            this.colNombreArchivo.Visible = true;
            this.colNombreArchivo.VisibleIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Carpetas";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LFormularios);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.gridusuarios);
            this.groupBox2.Location = new System.Drawing.Point(12, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 348);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Selección de Usuario y Ventana";
            // 
            // LFormularios
            // 
            this.LFormularios.FormattingEnabled = true;
            this.LFormularios.Location = new System.Drawing.Point(202, 41);
            this.LFormularios.Name = "LFormularios";
            this.LFormularios.Size = new System.Drawing.Size(382, 303);
            this.LFormularios.TabIndex = 83;
            this.LFormularios.SelectedIndexChanged += new System.EventHandler(this.LFormularios_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(257, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 82;
            this.label3.Text = "Listado de Formularios";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "Usuarios";
            // 
            // gridusuarios
            // 
            this.gridusuarios.DataSource = this.bindingSource1;
            this.gridusuarios.Location = new System.Drawing.Point(6, 41);
            this.gridusuarios.MainView = this.Viewusuario;
            this.gridusuarios.Name = "gridusuarios";
            this.gridusuarios.Size = new System.Drawing.Size(190, 301);
            this.gridusuarios.TabIndex = 80;
            this.gridusuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Viewusuario});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaUsuariosCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpVistaUsuariosCollection1
            // 
            this.erpVistaUsuariosCollection1.AllowDelete = true;
            this.erpVistaUsuariosCollection1.AllowEdit = true;
            this.erpVistaUsuariosCollection1.AllowNew = true;
            this.erpVistaUsuariosCollection1.EnableHierarchicalBinding = true;
            this.erpVistaUsuariosCollection1.Filter = "";
            this.erpVistaUsuariosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaUsuariosCollection1.Sort = "";
            // 
            // Viewusuario
            // 
            this.Viewusuario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUsuarioId,
            this.colUsuarioNombre,
            this.colUsuarioLogin,
            this.colUsuarioPassword,
            this.colUsuarioRol,
            this.colUsuarioCodCajero,
            this.colUsuarioAlias,
            this.colUsuarioAlmacen,
            this.colUsuarioEmpresaFk,
            this.colUsuarioCajaFk,
            this.colUsuarioWindows,
            this.colUsuarioMaquina,
            this.colUsuarioVeo,
            this.colUsuarioVendedor,
            this.colUsuarioFiltroFecha});
            this.Viewusuario.GridControl = this.gridusuarios;
            this.Viewusuario.Name = "Viewusuario";
            this.Viewusuario.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.Viewusuario.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.Viewusuario.OptionsBehavior.Editable = false;
            this.Viewusuario.OptionsBehavior.ReadOnly = true;
            this.Viewusuario.OptionsDetail.EnableMasterViewMode = false;
            this.Viewusuario.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Viewusuario.OptionsView.ShowGroupPanel = false;
            this.Viewusuario.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.Viewusuario_SelectionChanged);
            this.Viewusuario.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Viewusuario_FocusedRowChanged);
            // 
            // colUsuarioId
            // 
            this.colUsuarioId.FieldName = "UsuarioId";
            this.colUsuarioId.Name = "colUsuarioId";
            // 
            // colUsuarioNombre
            // 
            this.colUsuarioNombre.FieldName = "UsuarioNombre";
            this.colUsuarioNombre.Name = "colUsuarioNombre";
            this.colUsuarioNombre.Visible = true;
            this.colUsuarioNombre.VisibleIndex = 0;
            // 
            // colUsuarioLogin
            // 
            this.colUsuarioLogin.FieldName = "UsuarioLogin";
            this.colUsuarioLogin.Name = "colUsuarioLogin";
            // 
            // colUsuarioPassword
            // 
            this.colUsuarioPassword.FieldName = "UsuarioPassword";
            this.colUsuarioPassword.Name = "colUsuarioPassword";
            // 
            // colUsuarioRol
            // 
            this.colUsuarioRol.FieldName = "UsuarioRol";
            this.colUsuarioRol.Name = "colUsuarioRol";
            // 
            // colUsuarioCodCajero
            // 
            this.colUsuarioCodCajero.FieldName = "UsuarioCodCajero";
            this.colUsuarioCodCajero.Name = "colUsuarioCodCajero";
            // 
            // colUsuarioAlias
            // 
            this.colUsuarioAlias.FieldName = "UsuarioAlias";
            this.colUsuarioAlias.Name = "colUsuarioAlias";
            // 
            // colUsuarioAlmacen
            // 
            this.colUsuarioAlmacen.FieldName = "UsuarioAlmacen";
            this.colUsuarioAlmacen.Name = "colUsuarioAlmacen";
            // 
            // colUsuarioEmpresaFk
            // 
            this.colUsuarioEmpresaFk.FieldName = "UsuarioEmpresaFk";
            this.colUsuarioEmpresaFk.Name = "colUsuarioEmpresaFk";
            // 
            // colUsuarioCajaFk
            // 
            this.colUsuarioCajaFk.FieldName = "UsuarioCajaFk";
            this.colUsuarioCajaFk.Name = "colUsuarioCajaFk";
            // 
            // colUsuarioWindows
            // 
            this.colUsuarioWindows.FieldName = "UsuarioWindows";
            this.colUsuarioWindows.Name = "colUsuarioWindows";
            // 
            // colUsuarioMaquina
            // 
            this.colUsuarioMaquina.FieldName = "UsuarioMaquina";
            this.colUsuarioMaquina.Name = "colUsuarioMaquina";
            // 
            // colUsuarioVeo
            // 
            this.colUsuarioVeo.FieldName = "UsuarioVeo";
            this.colUsuarioVeo.Name = "colUsuarioVeo";
            // 
            // colUsuarioVendedor
            // 
            this.colUsuarioVendedor.FieldName = "UsuarioVendedor";
            this.colUsuarioVendedor.Name = "colUsuarioVendedor";
            // 
            // colUsuarioFiltroFecha
            // 
            this.colUsuarioFiltroFecha.FieldName = "UsuarioFiltroFecha";
            this.colUsuarioFiltroFecha.Name = "colUsuarioFiltroFecha";
            // 
            // button1
            // 
            this.button1.Image = galriVik.Properties.Resources.go_next;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(618, 379);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 34);
            this.button1.TabIndex = 83;
            this.button1.Text = "Asignar Informe";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bindingSource3;
            this.gridControl3.Location = new System.Drawing.Point(748, 218);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(248, 301);
            this.gridControl3.TabIndex = 84;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // bindingSource3
            // 
            this.bindingSource3.DataSource = this.erpConfiguracionInformesFormularioCollection1;
            // 
            // erpConfiguracionInformesFormularioCollection1
            // 
            this.erpConfiguracionInformesFormularioCollection1.AllowDelete = true;
            this.erpConfiguracionInformesFormularioCollection1.AllowEdit = true;
            this.erpConfiguracionInformesFormularioCollection1.AllowNew = true;
            this.erpConfiguracionInformesFormularioCollection1.EnableHierarchicalBinding = true;
            this.erpConfiguracionInformesFormularioCollection1.Filter = "";
            this.erpConfiguracionInformesFormularioCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpConfiguracionInformesFormularioCollection1.Sort = "";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colIdUsuario,
            this.colFormulario,
            this.colIdInforme,
            this.colNombreInforme});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsBehavior.ReadOnly = true;
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colIdUsuario
            // 
            this.colIdUsuario.FieldName = "IdUsuario";
            this.colIdUsuario.Name = "colIdUsuario";
            // 
            // colFormulario
            // 
            this.colFormulario.FieldName = "Formulario";
            this.colFormulario.Name = "colFormulario";
            // 
            // colIdInforme
            // 
            this.colIdInforme.FieldName = "IdInforme";
            this.colIdInforme.Name = "colIdInforme";
            // 
            // colNombreInforme
            // 
            this.colNombreInforme.Caption = "Nombre Informe";
            this.colNombreInforme.FieldName = "NombreInforme";
            this.colNombreInforme.Name = "colNombreInforme";
            this.colNombreInforme.Visible = true;
            this.colNombreInforme.VisibleIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(768, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 13);
            this.label5.TabIndex = 85;
            this.label5.Text = "Informes asignados al usuario :";
            // 
            // lblusuario
            // 
            this.lblusuario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblusuario.Location = new System.Drawing.Point(768, 121);
            this.lblusuario.Name = "lblusuario";
            this.lblusuario.Size = new System.Drawing.Size(193, 13);
            this.lblusuario.TabIndex = 86;
            this.lblusuario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(768, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 87;
            this.label7.Text = "Para el Formulario :";
            // 
            // lblformulario
            // 
            this.lblformulario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblformulario.Location = new System.Drawing.Point(768, 177);
            this.lblformulario.Name = "lblformulario";
            this.lblformulario.Size = new System.Drawing.Size(193, 13);
            this.lblformulario.TabIndex = 88;
            this.lblformulario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnquitar
            // 
            this.btnquitar.Image = galriVik.Properties.Resources.eliminar;
            this.btnquitar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnquitar.Location = new System.Drawing.Point(872, 525);
            this.btnquitar.Name = "btnquitar";
            this.btnquitar.Size = new System.Drawing.Size(124, 34);
            this.btnquitar.TabIndex = 89;
            this.btnquitar.Text = "Eliminar Informe";
            this.btnquitar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnquitar.UseVisualStyleBackColor = true;
            this.btnquitar.Click += new System.EventHandler(this.btnquitar_Click);
            // 
            // frmasignainformes
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Name = "frmasignainformes";
            this.Titulo = "Asignación personalizada de informes a usuarios por pantalla";
            this.Load += new System.EventHandler(this.frmasignainformes_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridinformes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewInformes)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridusuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Viewusuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
