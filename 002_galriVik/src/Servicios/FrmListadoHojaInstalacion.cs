/*
 * Shows installation sheets in a grid, loaded through the collection's custom query with the
 * condition string, and either lets the user pick one or, in listing mode, open and create sheets.
 * Load sets button visibility from the mode, reloads the data and fills the "Cargar vista" menu
 * with saved grid layouts. In selection mode, accepting stores the focused row's Numero text in
 * seleccionado and closes the form. In listing mode, double-click or Enter opens
 * FrmHojaInstalacion modally, and afterwards the grid is reloaded while keeping the user's sort
 * and column filters.
 */
using System;
using System.Windows.Forms;
using TiendaComun;
using System.IO;

namespace galriVik.Servicios
{
    public partial class FrmListadoHojaInstalacion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Passed unchanged to CustomCargarHojaInstalacion on every reload.
        /// </summary>
        private String condicion = "";
        /// <summary>
        /// False means selection mode (Aceptar shown, double-click accepts); true means listing
        /// mode (Nuevo shown, double-click opens the sheet).
        /// </summary>
        private bool modo_listado = false;
        /// <summary>
        /// Stays "" unless bAceptar_Click finds a selected row; then it holds the Numero display
        /// text of the focused row.
        /// </summary>
        public string seleccionado;

        public FrmListadoHojaInstalacion(string _condicion = "")
        {
            InitializeComponent();
            condicion = _condicion;
            seleccionado = "";
        }
        public FrmListadoHojaInstalacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so condicion stays "" and every sheet the query
        /// returns is listed with no extra condition.
        /// </summary>
        public FrmListadoHojaInstalacion(bool _modo_listado)
            : this()
        {
            seleccionado = "";
            modo_listado = _modo_listado;
            if (modo_listado)
            {
                this.Text = "Listado Hojas de Instalación";
                this.Titulo = "Listado Hojas de Instalación";
            }
        }
     
        private void FrmListadoHojaInstalacion_Load(object sender, EventArgs e)
        {
            // The designer hides btnentrada, so the final visibility of both buttons is set here
            // from the mode.
            btnentrada.Visible = modo_listado;
            bAceptar.Visible = !modo_listado;
            recarga();
            // Each saved layout becomes a menu item wired to listaConfiguraciones_Click_1;
            // cargarCondefecto receives the same handler.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, this.listaConfiguraciones_Click_1, "");

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, this.listaConfiguraciones_Click_1);
            
        }
        /// <summary>
        /// The item's Tag holds the layout id. A null Tag does nothing, an empty Tag only unchecks
        /// every item, and a non-numeric Tag makes Int32.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem temp = (ToolStripMenuItem)sender;

            if (temp.Tag != null)
            {
                foreach (ToolStripMenuItem s in listaConfiguraciones.DropDownItems)
                {
                    s.Checked = false;
                }

                if (temp.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsUsuario = new TiendaDatos.UsuarioDS();
                    usuario.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configRejilla = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configRejilla, Int32.Parse(temp.Tag.ToString()));

                    // Reads the first result row, so an id with no stored row throws here before
                    // any layout is applied.
                    MemoryStream stream = new MemoryStream((byte[])configRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][configRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream);

                    BusinessObjects.ErpConfiguracionRejilla configuracion = new BusinessObjects.ErpConfiguracionRejilla();
                    if (configuracion.LoadByPrimaryKey(Int32.Parse(temp.Tag.ToString())))
                    {
                        // The optional stored value sets both row height and footer height; when
                        // it is absent, the heights from the restored layout stay.
                        if (configuracion.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Leaves exactly one item checked, the layout just loaded.
                    temp.Checked = true;
                }
            }
        }
        /// <summary>
        /// Full refresh: the user's sorting and column filters are cleared, unlike
        /// recarga_con_filtro.
        /// </summary>
        private void recarga()
        {          
            erpHojasInstalacionCollection1.QueryReset();
            erpHojasInstalacionCollection1.CustomCargarHojaInstalacion(condicion);
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();           
            GridInstalacion.RefreshDataSource();

            gridView1.MoveFirst();
        }
        /// <summary>
        /// Used after the edit dialog closes, so the user's sort and filters survive the reload.
        /// </summary>
        private void recarga_con_filtro()
        {
            erpHojasInstalacionCollection1.QueryReset();
            erpHojasInstalacionCollection1.CustomCargarHojaInstalacion(condicion);           
            GridInstalacion.RefreshDataSource();

            gridView1.MoveFirst();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {

            // Reads the focused row, not the selected set; with MultiSelect on, selecting rows 2
            // and 5 while row 5 has focus returns row 5. If any count is zero, the form closes
            // with seleccionado unchanged.
            if (erpHojasInstalacionCollection1.Count > 0 && gridView1.DataRowCount>0 && gridView1.SelectedRowsCount>0)
            {               
                seleccionado = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colNumero);              
                this.Close();
            }
            else
                this.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (!modo_listado)
                bAceptar_Click(sender, e);
            else
            {
                int numero;
                // Rows whose Numero text is not an integer, such as the auto-filter row, open
                // nothing.
                if (!int.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colNumero), out numero))
                    return;
                FrmHojaInstalacion hoja = new FrmHojaInstalacion(numero);
                hoja.ShowDialog();
                hoja.Dispose();
                recarga_con_filtro();
            }
        }

        /// <summary>
        /// The checks are separate ifs, not else-ifs. Enter reuses the double-click path, so it
        /// accepts or opens according to the mode.
        /// </summary>
        private void FrmListadoHojaInstalacion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // Acts only while Aceptar is visible (selection mode) and Ctrl is not held.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && bAceptar.Visible && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                gridView1_DoubleClick(sender, new EventArgs());
            }
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            // After the modal dialog closes, it is disposed and the list reloads with filters
            // kept.
            FrmHojaInstalacion hoja = new FrmHojaInstalacion(-1);
            hoja.ShowDialog();
            hoja.Dispose();
            recarga_con_filtro();
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current layout and rebuilds the menu, wiring each item to the same handler
            // as at Load.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
        }
    }
}
