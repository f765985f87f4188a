/*
 * Shows a list of obras in a DevExpress grid bound to erpObrasCollection1 and lets the user pick
 * one, which the caller reads from seleccionado after the form closes. On load it fills the
 * saved-layout menu, applies the default layout, and only then queries the data. Which query runs
 * depends on departamento and ejercicio and, when both are unset, on clt. The Aceptar button, a
 * double-click, Enter or the tguarda key all end in bAceptar_Click, which stores the focused row's
 * ObraId and closes. Creating a new obra opens frmAdministracionObrasNew modally and then reloads
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using galriVik.Genericas;
using galriVik.Obras;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using EntitySpaces.DynamicQuery;
using To = BusinessObjects;
using System.IO;
using System.Drawing.Printing;
using DevExpress.XtraCharts;

namespace galriVik.FacturasProv
{
    public partial class frmSeleccionaObra : FormBase
    {
        /// <summary>
        /// Ignores centrado and always sets CenterScreen; formu must be a Form or the cast throws.
        /// </summary>
        void posicionForm(System.Object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }
				
				
        private void Permisos()
        {
       
        }



        private bool bEsFiltrado = false;
        private string sFiltradoObras = "";
        public bool modo_nuevo = false;
        /// <summary>
        /// Output for the caller: the ObraId of the accepted row, left at -1 if the form closes
        /// with no row selected.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Together with ejercicio this selects the query. Only when both keep their sentinels (-1
        /// and "-1") is the client-based CustomObras query used; if either one is set,
        /// CustomObrasDepartamento runs instead.
        /// </summary>
        private int departamento = -1;
        private string ejercicio = "-1";
        public string clt = "-1";

        public frmSeleccionaObra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the department/ejercicio filter that Recarga and RecargaConFiltro use to pick
        /// CustomObrasDepartamento.
        /// </summary>
        public frmSeleccionaObra(int _departamento, string _ejercicio)
        {
            InitializeComponent();
            departamento = _departamento;
            ejercicio = _ejercicio;
        }
        
        
        private void frmListadoObras_Load(object sender, EventArgs e)
        {
           

            // The menu is filled first so that cargarCondefecto can find the default entry and
            // apply it through listaConfiguraciones_Click_1 before any data is shown.
            Funciones_Estandar.rellenaListaConfiguraciones(
                this,
                this.gridView1,
                this.listaConfiguraciones,
                new System.EventHandler(this.listaConfiguraciones_Click_1),
                ""
            );

            Funciones_Estandar.cargarCondefecto(
               this.listaConfiguraciones,
               new System.EventHandler(this.listaConfiguraciones_Click_1)
                );
            // The filter-preserving reload is used here so that sorting and column filters from
            // the restored default layout stay in effect.
            RecargaConFiltro();
        }
        /// <summary>
        /// Full reload used by Refrescar and after a new obra. Unlike RecargaConFiltro, it drops
        /// the grid's sorting and column filters after querying.
        /// </summary>
        private void Recarga()
        {
            // Clears any previous query on the collection before one of the two custom queries is
            // built.
            this.erpObrasCollection1.QueryReset();
            if (departamento == -1 && ejercicio == "-1")
            {
                bool todos = true;
                if (clt != "-1") todos = false;
                this.erpObrasCollection1.CustomObras(true, todos, false, clt,"","",false);
            }
            else this.erpObrasCollection1.CustomObrasDepartamento(departamento, ejercicio);
            this.gridView1.ClearSorting();
            this.gridView1.ClearColumnsFilter();
            this.gridControl1.RefreshDataSource();
            // Focuses the first row, so accepting without moving picks that row.
            this.gridView1.MoveFirst();
        }

        private void RecargaConFiltro()
        {
            this.erpObrasCollection1.QueryReset();
            if (departamento == -1 && ejercicio == "-1")
            { 
                bool todos = true;
                if (clt != "-1")todos = false;
                this.erpObrasCollection1.CustomObras(true,todos,false,clt,"","",false);
            }
            else this.erpObrasCollection1.CustomObrasDepartamento(departamento,ejercicio);
            this.gridControl1.RefreshDataSource();
            this.gridView1.MoveFirst();
           
        }
        /// <summary>
        /// Asks for a name, serializes the given DataGridView to XML bytes and saves it as a
        /// non-default layout for the current user. It then offers to make that layout the default.
        /// An empty answer only shows a message and saves nothing.
        /// </summary>
        void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string respuesta = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (respuesta != "")
            {
                TiendaDatos.ConfiguracionRejillaDS tst = new TiendaDatos.ConfiguracionRejillaDS();
                byte[] bXml = TiendaComun.Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adaptador = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS dsUs = new TiendaDatos.UsuarioDS();
                bool esDefecto = false;
                // Looks up the logged-in user by login; Rows[0] below throws if that login returns
                // no row.
                adaptador.FillByLogin(dsUs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                // Loads the user's existing layouts for this window and grid into tst, so the new
                // row is added alongside them before saving.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(tst, ventana.Name, dvl.Name, dsUs.ERP_USUARIO.Rows[0][dsUs.ERP_USUARIO.usuario_idColumn].ToString());
                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila = tst.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                fila.configuracion_rejilla_defecto = esDefecto;
                fila.configuracion_rejilla_nombre = respuesta;
                fila.configuracion_rejilla_rejilla = dvl.Name;
                fila.configuracion_rejilla_usuario = dsUs.ERP_USUARIO[0].usuario_id;
                fila.configuracion_rejilla_ventana = this.Name;
                fila.configuracion_rejilla_xml = bXml;
                tst.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(fila);

                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(tst);

                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Passes the new row's ID, read after guardarConfiguracion has run.
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(tst, fila.ID_CONFIGURACION);
                }

            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla",   MessageBoxButtons.OK, MessageBoxIcon.Information);          
            }
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
           gridView1.ShowCustomization();
        }

        private void btnexportar_Click(object sender, EventArgs e)
        {
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
        }

       /// <summary>
       /// Opens the obra editor with no client preset, then reloads keeping the current sorting and
       /// filters.
       /// </summary>
       private void bNuevo_Click(object sender, EventArgs e)
        {
            frmAdministracionObrasNew frm = new frmAdministracionObrasNew(-1, "");
            frm.ShowDialog();
            frm.Dispose();
            RecargaConFiltro();
        }


        private void tsbFiltro_Click(object sender, EventArgs e)
        {
        }








        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Escape closes the form but the remaining checks still run. The tbusca key calls
        /// tsbFiltro_Click, whose body is empty. The tguarda key without Ctrl and Enter both accept
        /// the focused row.
        /// </summary>
        private void frmListadoObras_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca)//buscar
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;

            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)//Guardar
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
           
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.Control)
            {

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


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }
        

        /// <summary>
        /// Applies a saved grid layout whose numeric ID is stored in the clicked item's Tag. A null
        /// Tag does nothing, and an empty Tag only unchecks every entry. Otherwise the XML layout
        /// is restored, row and footer heights are set, and only the clicked entry is left checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
             ToolStripMenuItem itemSeleccionado = (ToolStripMenuItem)sender;
                if (itemSeleccionado.Tag != null)
                {
                    foreach (ToolStripMenuItem intemMenu in listaConfiguraciones.DropDownItems)
                    {
                        intemMenu.Checked = false;
                    }

                    if (itemSeleccionado.Tag.ToString() != "")
                    {
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adaptador = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        TiendaDatos.UsuarioDS dsUs = new TiendaDatos.UsuarioDS();
                        adaptador.FillByLogin(dsUs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                        TiendaDatos.ConfiguracionRejillaDS dscr = new TiendaDatos.ConfiguracionRejillaDS();
                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dscr, int.Parse(itemSeleccionado.Tag.ToString()));
                        // Row 0 holds the single configuration loaded by ID; if no row matches,
                        // this indexing throws.
                        MemoryStream ms = new MemoryStream((byte[])dscr.ERP_CONFIGURACION_REJILLA.Rows[0][dscr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                        gridView1.RestoreLayoutFromStream(ms);

                        BusinessObjects.ErpConfiguracionRejilla d = new BusinessObjects.ErpConfiguracionRejilla();
                        if (d.LoadByPrimaryKey(int.Parse(itemSeleccionado.Tag.ToString())))
                        { 
                            if (d.ConfiguracionRejillaRow != null)
                            {
                                // The same stored value drives both RowHeight and
                                // FooterPanelHeight, and both are applied only when
                                // ConfiguracionRejillaRow has a value.
                                gridView1.RowHeight = d.ConfiguracionRejillaRow.GetValueOrDefault();
                                gridView1.FooterPanelHeight = d.ConfiguracionRejillaRow.GetValueOrDefault();
                            }
                        }
                        itemSeleccionado.Checked = true;
                    }
                }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Accepts only when the collection has items and the view shows at least one data row
            // after filtering; an empty or fully filtered grid gives a message instead.
            if (this.erpObrasCollection1.Count > 0 && gridView1.DataRowCount>0) bAceptar_Click(sender, new EventArgs());
            else MessageBox.Show("Imposible realizar la operación");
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

        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            Recarga();
        }

        /// <summary>
        /// With MultiSelect on, this checks that at least one row is selected but then reads the
        /// focused row, not necessarily one of the selected rows. The ObraId display text is parsed
        /// as int. The form closes either way; with no selection, seleccionado keeps its previous
        /// value.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
             if (this.gridView1.SelectedRowsCount > 0)
             {                 
                    seleccionado = int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, colObraId));                  
                this.Close();
             }
            else this.Close();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            string cliente = "";
            // Presets the new obra's client only when the caller supplied one through clt.
            if (clt != "-1") cliente = clt;
            frmAdministracionObrasNew frm = new frmAdministracionObrasNew(-1, cliente);
            frm.ShowDialog();
            frm.Dispose();
            // Uses the full reload, so sorting and column filters are cleared after a new obra is
            // created.
            Recarga();
        }
    }
}
