/*
 * Shows economic planning records in a DevExpress grid, with a year combo, a month combo and a
 * menu of saved grid layouts. On load it fills the years, picks the current month and the newest
 * year, and copies the grid's designer layout into a memory stream. It then lists the saved
 * layouts and applies the default one. The memory stream is shared with the handler that restores
 * the default view, and that handler rewinds it after each restore. Excel export is turned on only
 * when the current user has the export permission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using BusinessObjects;
using ControlFormulario;
using System.IO;
using System.Linq;

namespace galriVik.Cuadros_de_Mando
{
    public partial class frmPlanningEconomico : FormBase
    {
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ErpTmpPlanningEconomicoCollection erpTmpPlanningEconomicoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colIdObra;
        private DevExpress.XtraGrid.Columns.GridColumn colCodObra;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreObra;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaObra;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPresupuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colPresupuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPresupesto;
        private DevExpress.XtraGrid.Columns.GridColumn colIdAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colMesSiguiete;
        private DevExpress.XtraGrid.Columns.GridColumn colSeguro;
        private DevExpress.XtraGrid.Columns.GridColumn colAceptado;
        private DevExpress.XtraGrid.Columns.GridColumn colProbable;
        private DevExpress.XtraGrid.Columns.GridColumn colNoProbable;
        private System.Windows.Forms.ComboBox cmbPeriodo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbEjercicio;
        private System.Windows.Forms.Label lblsiguiente;
        private System.Windows.Forms.Label lblactual;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem irobra;
        private System.Windows.Forms.ToolStripMenuItem irpresupuesto;
        private System.Windows.Forms.ToolStripMenuItem iralbaran;
        private System.Windows.Forms.ToolStripMenuItem irfactura;
        private System.Windows.Forms.ToolStripMenuItem irparte;
        private System.Windows.Forms.Label lblfecha;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        /// <summary>
        /// Holds the grid layout as it was before any saved configuration was applied. Every read
        /// must be followed by a seek back to the start, or the next restore would read from the
        /// end of the stream.
        /// </summary>
        Stream str = new MemoryStream();
        /// <summary>
        /// Set to true only while the Load handler runs, then cleared at its end.
        /// </summary>
        bool iniciando = false;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripButton BtnGeneraObra;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn colestadocolor;
        private System.ComponentModel.IContainer components = null;

        public frmPlanningEconomico()
        {
            InitializeComponent();
        }

        private void frmPlanningEconomico_Load(object sender, EventArgs e)
        {
            iniciando = true;
            this.carga_ejercicios();
            // Month runs from 1 to 12, so subtracting one gives a zero-based index; in March,
            // Month is 3 and index 2 is selected.
            this.cmbPeriodo.SelectedIndex = System.DateTime.Now.Month - 1;
            // Index 0 is the current year, because carga_ejercicios adds the years newest first.
            this.CmbEjercicio.SelectedIndex = 0;

            // The layout is captured here, before the saved configurations are listed and the
            // default one applied, so the stream keeps the designer's layout.
            gridView2.SaveLayoutToStream(str);
            // Rewinds the stream so the first restore reads the whole layout.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView2, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // The permission is checked once at load, so the button stays as it is for as long as
            // the form is open.
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");

            iniciando = false;
        }

        /// <summary>
        /// Fills the year combo from the current year down to the earliest year stored for the
        /// current user in the temporary planning rows.
        /// </summary>
        private void carga_ejercicios()
        {
            this.CmbEjercicio.Items.Clear();

            ErpTmpPlanningEconomico tmp = new ErpTmpPlanningEconomico();
            // If the query loads nothing, the earliest year stays at the current year, so the
            // combo holds just one entry.
            int ejermimimos = DateTime.Now.Year;
            // Asks for the MIN of Ejercicio, limited by the Where below to the logged-in user's
            // rows.
            tmp.Query.Select(tmp.Query.Ejercicio.Min());
            tmp.Query.Where(tmp.Query.IdUsuario.Equal(DBHelperBusiness.id_usuario));
            if (tmp.Query.Load())
            {
                ejermimimos = tmp.Ejercicio.GetValueOrDefault();
            }

            // Counts the years between now and the earliest one; with an earliest year of 2021 and
            // a current year of 2024 this gives 3, and the loop adds 2024, 2023, 2022 and 2021.
            int id = DateTime.Now.Year - ejermimimos;
            // An earliest year later than the current year would make the count negative; clamping
            // it to zero still adds the current year.
            if (id < 0) id = 0;
            for (int i = 0; i <= id; i++)
            {
                CmbEjercicio.Items.Add((DateTime.Now.Year - i).ToString());
            }
            CmbEjercicio.SelectedIndex = 0;
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1,false, "", true);
        }
        
        /// <summary>
        /// Applies the saved grid layout whose id is stored in the clicked item's Tag. An item with
        /// a null Tag does nothing. An item with an empty Tag only unchecks every entry and leaves
        /// the layout as it is.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem itemx in listaConfiguraciones.DropDownItems)
                    itemx.Checked = false;

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA users = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuariosds = new TiendaDatos.UsuarioDS();
                    users.FillByLogin(usuariosds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS conf = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag is parsed as an integer id, so a Tag that is not a number throws a
                    // FormatException here.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(conf, int.Parse(item.Tag.ToString()));
                    // Reads the stored layout bytes from the first row returned; if no row came
                    // back, indexing Rows[0] throws.
                    MemoryStream document = new MemoryStream((byte[])conf.ERP_CONFIGURACION_REJILLA.Rows[0][conf.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView2.RestoreLayoutFromStream(document);

                    item.Checked = true;
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the menu and this form's click handler to the shared helper so that a newly
            // saved layout can be added to the same list.
            Funciones_Estandar.guardaRegilla(this, gridView2, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
            // Opens the grid's column customization window, where the user can show or hide
            // columns.
            gridView2.ShowCustomization();
        }

        /// <summary>
        /// Puts back the layout captured at load, while a progress form is shown through
        /// HiloNuevoCN.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView2.RestoreLayoutFromStream(str);
                // Rewinding after the restore lets this handler run again and read the full layout
                // each time.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                // The progress form is closed on the success path and also in the catch block, so
                // it never stays open after a failed restore.
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                // The message is shown only after the progress form has been closed.
                MessageBox.Show("error inexperado");
            }
        }
    }
}
