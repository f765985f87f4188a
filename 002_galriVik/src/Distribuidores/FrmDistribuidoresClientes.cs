/*
 * Lists, in a read-only grid, the clients linked to the distributor whose id is passed to the
 * constructor. On load it saves the grid's starting layout into a shared memory stream, fills and
 * applies the user's saved views, takes the distributor's name for the title, and then loads the
 * clients through recarga. The view menu swaps the grid layout either for one stored in the
 * database or for that saved snapshot. The toolbar exports, prints, opens the delegation filter or
 * closes the form, and Escape also closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraPrinting;
using galriVik.Genericas;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace galriVik.Distribuidores
{
    public partial class FrmDistribuidoresClientes : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the grid layout as it was before any saved view is applied; "Desactivar vista"
        /// reads it back, so it must stay rewound to position 0.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Set only by the constructor; -1 is just the starting value until then.
        /// </summary>
        int cod_distribuidor = -1;


        public FrmDistribuidoresClientes(int _cod_distribuidor)
        {
            InitializeComponent();
            this.cod_distribuidor = _cod_distribuidor;
        }

        private void FrmDistribuidoresClientes_Load(object sender, EventArgs e)
        {

            //Enfocamos la rejilla
            ugClientes.Focus();
            //guardamos el estado de la rejilla por si queremos desactivarla
            gridView1.SaveLayoutToStream(str);
            // Rewinds after writing so that the first restore reads from the start of the layout.
            str.Seek(0, System.IO.SeekOrigin.Begin);


            //cargamos las vistas que tiene por defecto el usuario
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            // The same handler is passed to both helpers so that the views they list apply layouts
            // through listaConfiguraciones_Click_1.
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));

            // Turns off column auto-width only when KeyData.Soy_Syvavo is set, so columns keep
            // their own widths instead of fitting the grid.
            if (KeyData.Soy_Syvavo) this.gridView1.OptionsView.ColumnAutoWidth = false;

            BusinessObjects.ErpDistribuidores dis = new ErpDistribuidores();
            dis.LoadByPrimaryKey(cod_distribuidor);

            // Both the base form's Titulo and the window Text get the distributor's name.
            Titulo = "Clientes Asociados al Tercero : " + dis.DistribuidorRazon;
            this.Text = "Clientes Asociados al Tercero : " + dis.DistribuidorRazon;

            // Runs last, once the layout, views and title are set.
            this.recarga();

        }

        /// <summary>
        /// Clears any earlier query before loading the distributor's clients with their balances,
        /// then rebinds the grid so it shows the new rows.
        /// </summary>
        private void recarga()
        {
            this.erpClienteCollection1.QueryReset();
            this.erpClienteCollection1.CustomCargarClientesConSaldoDistribuidor(this.cod_distribuidor);
            this.eRP_CLIENTEBindingSource.DataSource = this.erpClienteCollection1;
            this.eRP_CLIENTEBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Applies a saved view. The item's Tag holds the view's id; a null Tag does nothing, and
        /// an empty Tag only clears the check marks.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem li = (ToolStripMenuItem)sender;
            if (li.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (li.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ta = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    ta.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dts = new TiendaDatos.ConfiguracionRejillaDS();

                    // Int.Parse throws if the Tag text is not a number.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dts, int.Parse(li.Tag.ToString()));

                    // Takes the layout bytes from the first returned row.
                    byte[] a = (byte[])dts.ERP_CONFIGURACION_REJILLA.Rows[0][dts.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn];

                    System.IO.MemoryStream arrayGrdConf = new System.IO.MemoryStream(a);

                    gridView1.RestoreLayoutFromStream(arrayGrdConf);

                    BusinessObjects.ErpConfiguracionRejilla Rej = new BusinessObjects.ErpConfiguracionRejilla();
                    // When the view stores a row height, it is used both for the rows and for the
                    // footer panel.
                    if (Rej.LoadByPrimaryKey(int.Parse(li.Tag.ToString())))
                    {
                        if (Rej.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = Rej.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = Rej.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Marks only the view just applied as checked.
                    li.Checked = true;

                }

            }
        }

        /// <summary>
        /// Click on the parent "Cargar vista" item has no action; the listed views use
        /// listaConfiguraciones_Click_1.
        /// </summary>
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {

        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hl = new HiloNuevoCN();
            // Shows a progress bar on another thread while the default layout is restored.
            hl.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds again so the snapshot can be restored any number of times.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hl.FinalizarHilo(5000);
            }
            catch
            {
                // The progress thread is ended on failure too, before the message is shown.
                hl.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ugClientes, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            ugClientes.ShowPrintPreview();
        }
        /// <summary>
        /// With rows selected, opens the delegation filter for the binding source's current client,
        /// whose ClienteCodigo must parse as an int; with none selected, it passes -1.
        /// </summary>
        private void btnimp_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpCliente cli = (ErpCliente)eRP_CLIENTEBindingSource.Current;
                Delegaciones.FrmFiltroDelega fil = new Delegaciones.FrmFiltroDelega(int.Parse(cli.ClienteCodigo));
                fil.ShowDialog();
                fil.Dispose();
            }
            else
            {
                Delegaciones.FrmFiltroDelega fil = new Delegaciones.FrmFiltroDelega(-1);
                fil.ShowDialog();
                fil.Dispose();
            }
        }

        private void FrmDistribuidoresClientes_KeyUp(object sender, KeyEventArgs e)
        {

            // Escape closes the form, just like the Salir button.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
