/*
 * Shows weapon records in a read-only grid, with buttons to open, add and export records and to
 * save or load grid layouts. On load, the saved-layout menu is filled and its default is applied
 * before recarga fills erpArmasCollection1 and rebinds bindingSource1. The detail and new-weapon
 * dialogs run modally, and recarga is called after each closes, so the grid shows any changes made
 * in them. Layout menu items carry a configuration id in Tag, which listaConfiguraciones_Click_1
 * uses to restore the stored layout and row height.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ControlFormulario;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.IO;
using System.Linq;
using galriVik.Genericas;


namespace galriVik.Armas
{
    public partial class frmListadoArmas : FormBase
    {
        /// <summary>
        /// Shared entity reused by Obtener_N_Asiento; each call resets its query first so
        /// conditions from an earlier call do not carry over.
        /// </summary>
        ErpArmas tmparmas = new ErpArmas();
        public frmListadoArmas()
        {
            
            InitializeComponent();
        }

        private void frmListadoArmas_Load(object sender, EventArgs e)
        {            
            // The menu is filled first, then its default entry is applied; both receive
            // listaConfiguraciones_Click_1 as the handler for the layout items.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            this.recarga(false);
        }


        void recarga(bool  nueva_arma)
        {
            // Answering Yes reopens the new-weapon dialog, whose handler calls this method again
            // with true. Consecutive additions therefore nest, and each level reloads the
            // collection as it unwinds.
            if (nueva_arma)
            {
                if (MessageBox.Show("¿Quiere dar de alta una nueva arma?", "Nueva Arma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.toolStripButton1_Click(toolStripButton1, new EventArgs());
                }
            }

            // The query is reset before reloading, and ResetBindings(false) refreshes the grid's
            // values without treating the schema as changed.
            erpArmasCollection1.QueryReset();
            erpArmasCollection1.Custom_Carga_Todas_Las_Armas();
            bindingSource1.DataSource = erpArmasCollection1;
            bindingSource1.ResetBindings(false);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // When no weapon row is focused, as in an empty grid, nothing opens.
            ErpArmas arma = gridView1.GetFocusedRow() as ErpArmas;
            if (arma == null)
                return;
            frmDatosArma detalleArma = new frmDatosArma(arma.NumSerie);
            detalleArma.ShowDialog();
            detalleArma.Dispose();
            detalleArma = null;
            this.recarga(false);
                        
        }

        private void tsExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }


        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // Passes a fixed marker string where the detail button passes the focused row's
            // NumSerie; recarga(true) then offers to add another weapon.
            frmDatosArma detalleArma = new frmDatosArma("@_NEW_ARMA_@");
            detalleArma.ShowDialog();
            detalleArma.Dispose();
            detalleArma = null;
            this.recarga(true);

        }

 
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
          
        }


        /// <summary>
        /// Returns the highest Asiento stored for the given serial number as text, or an empty
        /// string when no record matches. Top 1 with descending order picks the maximum; for
        /// example, rows with Asiento 3 and 7 for one serial give "7".
        /// </summary>
        string Obtener_N_Asiento(string fecha, string serie)
        {

            string Obtener_N_Asiento = "";

            ErpArmas armas = new ErpArmas();
            tmparmas.QueryReset();
            tmparmas.Query.es.Top = 1;
            tmparmas.Query.Where(tmparmas.Query.NumSerie.Equal(serie));
            tmparmas.Query.OrderBy(tmparmas.Query.Asiento.Descending);


            if (tmparmas.Query.Load())
            {
                Obtener_N_Asiento = tmparmas.Asiento.ToString();
            }

            return Obtener_N_Asiento;
        }

      
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

 
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem selectedItem = (ToolStripMenuItem)sender;


            // A null Tag makes the click do nothing; an empty Tag clears every check mark but
            // loads no layout.
            if (selectedItem.Tag != null)
            {
                foreach (ToolStripMenuItem toolStripMenuItem in listaConfiguraciones.DropDownItems)
                {
                    toolStripMenuItem.Checked = false;
                }

                if (selectedItem.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adaptadorME = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsUsuarios = new TiendaDatos.UsuarioDS();
                    adaptadorME.FillByLogin(dsUsuarios.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dsr = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsr, int.Parse(selectedItem.Tag.ToString()));
                    // Only the first row of the fetched configuration is read; its XML column
                    // holds the serialized layout bytes restored below.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])dsr.ERP_CONFIGURACION_REJILLA.Rows[0][dsr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    gridView1.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla obj = new ErpConfiguracionRejilla();
                    // Row height is stored apart from the layout stream. When it is present, it is
                    // applied to both the rows and the footer panel.
                    if (obj.LoadByPrimaryKey(int.Parse(selectedItem.Tag.ToString())))
                    {
                        if (obj.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = obj.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = obj.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    selectedItem.Checked = true;
                }
            }

            
        }


      
    }
}
