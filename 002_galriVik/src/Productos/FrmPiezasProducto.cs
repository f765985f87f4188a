/*
 * Shows the stock of one product in two read-only grids: totals per warehouse and measure, and the
 * same pieces broken down by package. recarga loads both business collections for the product
 * code, then hides rows that don't fit the mode chosen in comboseleccion by marking them deleted,
 * and refreshes both binding sources. Load raises the inicio flag so that setting the mode does
 * not trigger a second reload. It then fills the header from the product and its unit of measure
 * and starts in the totals view. Toolbar buttons open modal dialogs and reload afterwards, and the
 * package button swaps the two panels.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using galriVik.Genericas;

using ControlFormulario;

using TiendaDatos;
using TiendaComun;

using TiendaNegocio;

using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

using EntitySpaces.Interfaces;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using galriVik.Orden;
using DevExpress.XtraGrid.Views.Base;

namespace galriVik.Productos
{
    public partial class FrmPiezasProducto : FormBase
    {
        /// <summary>
        /// Layout source for desactivarVistaToolStripMenuItem_Click, which restores the grid from
        /// this stream and rewinds it after each use.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();                

        /// <summary>
        /// Product code given to the constructor; every load, query and child dialog in this form
        /// is keyed on it.
        /// </summary>
        string cod = "";
        ErpProducto prod = new ErpProducto();

        /// <summary>
        /// Set in Load from OrdenCN.establece_Multiplicador for the loaded product; keeps 1 if the
        /// product is not found.
        /// </summary>
        decimal multiplicador = 1;
        /// <summary>
        /// True only while Load runs, so toolStripComboBox1_SelectedIndexChanged skips its reload
        /// and Load can call recarga exactly once itself.
        /// </summary>
        bool inicio = false;

        #region Constructor
        public FrmPiezasProducto(string cod_producto)
        {
            InitializeComponent();

            this.cod = cod_producto;     
            // inicio is still false here, so if this changes the index from -1 to 0, the
            // SelectedIndexChanged handler runs recarga in full-warehouse mode before Load.
            comboseleccion.SelectedIndex = 0;
        }

        #endregion

        #region Cargas click

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }  

        /// <summary>
        /// Reloads both grids for cod and filters them by the mode in comboseleccion. Index 0 has
        /// no case, so every row is kept. The filter marks rows as deleted in memory. No save
        /// follows, so it only changes what the grids list.
        /// </summary>
        private void recarga()
        {
            // QueryReset clears the previous query so each reload starts from fresh criteria
            // rather than stacking onto the last one.
            erpVistaAlmacenPiezasTotalCollection1.QueryReset();
            erpVistaAlmacenPiezasTotalCollection1.CustomCargarAlmacenTotal(cod);
                        
            bindingSourcepiezas.DataSource = erpVistaAlmacenPiezasTotalCollection1;

            erpVistaAlmacenPiezasPaquetesCollection1.QueryReset();
            erpVistaAlmacenPiezasPaquetesCollection1.CustomCargarAlmacenPiezasPaquete(cod);
            bindingSourcepaquete.DataSource = erpVistaAlmacenPiezasPaquetesCollection1;

            switch(comboseleccion.SelectedIndex)
            {
                // Available or soon-available mode. Null quantities count as 0. Disponible 0 and
                // Pdis 3 gives 3, so the row is kept. Disponible -2 and Pdis 1 gives -1, so it is
                // hidden.
                case 1:
                    //disponible o pronto
                    foreach(ErpVistaAlmacenPiezasTotal item in erpVistaAlmacenPiezasTotalCollection1)
                    {
                        if(!(item.Disponible.GetValueOrDefault() + item.Pdis.GetValueOrDefault() > 0))
                            item.MarkAsDeleted();
                    }
                    // Package rows have only Disponible tested here, so a package with nothing
                    // available is hidden even if soon-available stock exists for that measure.
                    foreach (ErpVistaAlmacenPiezasPaquetes item in erpVistaAlmacenPiezasPaquetesCollection1)
                    {
                        if (!(item.Disponible.GetValueOrDefault() > 0))
                            item.MarkAsDeleted();
                    }
                    break;

                // Habitual-measure mode. A row is kept only if at least one ErpPiezasCompras row
                // exists with the same article and measure and with both LineaPeticionFk and
                // InventarioFk null. This runs one database query per row.
                case 2:
                    //medida habitual
                    foreach (ErpVistaAlmacenPiezasTotal item in erpVistaAlmacenPiezasTotalCollection1)
                    {
                        ErpPiezasCompras x = new ErpPiezasCompras();
                        // Top 1 because only the existence of a match matters; Load returns false
                        // when nothing matches.
                        x.Query.es.Top = 1;
                        x.Query.Where(x.Query.CodigoArt.Equal(item.CodigoArt) & x.Query.Medida.Equal(item.Medida.GetValueOrDefault())
                            & x.Query.LineaPeticionFk.IsNull() & x.Query.InventarioFk.IsNull());
                        if (!x.Query.Load())
                            item.MarkAsDeleted();
                    }
                    foreach (ErpVistaAlmacenPiezasPaquetes item in erpVistaAlmacenPiezasPaquetesCollection1)
                    {
                        ErpPiezasCompras x = new ErpPiezasCompras();
                        x.Query.es.Top = 1;
                        x.Query.Where(x.Query.CodigoArt.Equal(item.CodigoArt) & x.Query.Medida.Equal(item.Medida.GetValueOrDefault())
                            & x.Query.LineaPeticionFk.IsNull() & x.Query.InventarioFk.IsNull());
                        if (!x.Query.Load())
                            item.MarkAsDeleted();
                    }
                    break;

                // Combined mode. Rows with Disponible plus Pdis above 0 are kept without any
                // query. Only the rest pay for the habitual-measure lookup, and they are hidden
                // when it finds nothing.
                case 3:
                    //medida habitual + stock
                    foreach (ErpVistaAlmacenPiezasTotal item in erpVistaAlmacenPiezasTotalCollection1)
                    {
                        if (!(item.Disponible.GetValueOrDefault() + item.Pdis.GetValueOrDefault() > 0))
                        {
                            ErpPiezasCompras x = new ErpPiezasCompras();
                            x.Query.es.Top = 1;
                            x.Query.Where(x.Query.CodigoArt.Equal(item.CodigoArt) & x.Query.Medida.Equal(item.Medida.GetValueOrDefault())
                                & x.Query.LineaPeticionFk.IsNull() & x.Query.InventarioFk.IsNull());
                            if (!x.Query.Load())
                                item.MarkAsDeleted();
                        }
                    }
                    // As in case 1, package rows test Disponible alone before falling back to the
                    // habitual-measure check.
                    foreach (ErpVistaAlmacenPiezasPaquetes item in erpVistaAlmacenPiezasPaquetesCollection1)
                    {
                        if (!(item.Disponible.GetValueOrDefault() > 0))
                        {
                            ErpPiezasCompras x = new ErpPiezasCompras();
                            x.Query.es.Top = 1;
                            x.Query.Where(x.Query.CodigoArt.Equal(item.CodigoArt) & x.Query.Medida.Equal(item.Medida.GetValueOrDefault())
                                & x.Query.LineaPeticionFk.IsNull() & x.Query.InventarioFk.IsNull());
                            if (!x.Query.Load())
                                item.MarkAsDeleted();
                        }
                    }
                    break;
            }

            // false because row values and membership changed but the column schema did not; this
            // makes the grids re-read the filtered collections.
            bindingSourcepiezas.ResetBindings(false);
            bindingSourcepaquete.ResetBindings(false);
        }
        private void FrmPiezasProducto_Load(object sender, EventArgs e)
        {
            System.IO.Stream strLayout = new System.IO.MemoryStream();
            VistaRejilla.SaveLayoutToStream(strLayout);
            strLayout.Seek(0, System.IO.SeekOrigin.Begin);

            // Suppresses the combo handler while the default mode is set, so the data loads once
            // with mode 3 rather than twice.
            inicio = true;
            //estado inicial
            
            comboseleccion.SelectedIndex = 3;
            recarga();            

            prod.Query.Where(prod.Query.ProductoCodigo.Equal(this.cod));
            // If no product matches cod, the header fields stay empty, the package button stays
            // visible and the dimension header keeps its designer defaults.
            if (prod.Query.Load())
            {
                this.multiplicador = OrdenCN.establece_Multiplicador(prod.ProductoCodigo);
                // A null ProductoGestionPaquete counts as false, which hides the package toggle.
                if (!prod.ProductoGestionPaquete.GetValueOrDefault())
                    btnmodoPaquete.Visible = false;
                //cargamos los datos generales del producto seleccionado y establecemos dimensiones que seran visibles
                this.editcod.Text = prod.ProductoCodigo;
                this.editdes.Text = prod.ProductoDescripcion;
                ErpUnidadMedida uni = new ErpUnidadMedida();
                // A null unit-of-measure key is looked up as 0. When no unit or no measure details
                // load, establece_fijos is not called.
                if (uni.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    ErpMedidaDetalleCollection d = new ErpMedidaDetalleCollection();
                    d.Query.Where(d.Query.MedidadetalleMedidafk.Equal(uni.MedidaId.GetValueOrDefault()));
                    if (d.Query.Load())
                    {
                        // The number of measure-detail rows decides how many dimension boxes the
                        // header shows.
                        int dimensiones = d.Count;
                        establece_fijos(dimensiones, d, prod);
                    }
                }
            }

            // Starting state for the five controls that btnmodoPaquete_Click flips. The two panels
            // and the two button groups must start opposite so each toggle shows exactly one view.
            panelnormal.Visible = true;
            panelpaquetes.Visible = false;
            btnverpaquete.Visible = false;
            bModificarDetalle.Visible = true;
            btndepartamentoalb.Visible = true;

            inicio = false;

        }

        /// <summary>
        /// Fills the dimension header from the count of measure details. d[0] to d[2] are read only
        /// in cases where the count guarantees they exist. A count above 3 matches no case and
        /// leaves the header as the designer built it, all hidden.
        /// </summary>
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {
            switch (dimensiones)
            {
                // Sets the texts to "0" but leaves the boxes and labels hidden, as the designer
                // made them.
                case 0:
                    this.editfija1.Text = "0";
                    this.editfija2.Text = "0";
                    this.editfija3.Text = "0";
                    break;

                case 1:
                    this.labelprimeramadera.Visible = true;
                    this.editfija1.Visible = true;
                    this.labelmm1.Visible = true;
                    // With one dimension the only measure is always variable, so it shows "MV" and
                    // no stored minimum is read.
                    this.editfija1.Text = "MV";
                    this.labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    this.editfija2.Text = "0";
                    this.editfija3.Text = "0";
                    this.labelsegundamadera.Visible = false;
                    this.editfija2.Visible = false;
                    this.labelmm2.Visible = false;
                    this.labelterceramadera.Visible = false;
                    this.editfija3.Visible = false;
                    this.labelmm3.Visible = false;
                    this.colmetros.Caption = "M";
                    break;

                case 2:
                    this.labelprimeramadera.Visible = true;
                    this.labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    this.labelsegundamadera.Visible = true;
                    this.labelsegundamadera.Text = d[1].MedidadetalleDescripcion; 
                    this.editfija3.Text = "0";
                    this.labelterceramadera.Visible = false;
                    this.editfija3.Visible = false;
                    this.labelmm3.Visible = false;
                    this.editfija1.Visible = true;
                    this.labelmm1.Visible = true; 
                    this.editfija2.Visible = true;
                    this.labelmm2.Visible = true;
                    // A nonzero minimum is shown with format "n1", for example 1250 shows as
                    // 1,250.0 under an en-US culture. Zero or null shows "MV".
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {                        
                        this.editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija1.Text = "MV";
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        this.editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija2.Text = "MV";
                    }
                    // The caption of the quantity column follows the dimension count: M, M2 or M3.
                    this.colmetros.Caption = "M2";
                    break;

                case 3:
                    this.labelprimeramadera.Visible = true;
                    this.labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    this.labelsegundamadera.Visible = true;
                    this.labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    this.labelterceramadera.Visible = true;
                    this.labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    this.editfija3.Visible = true;
                    this.labelmm3.Visible = true;
                    this.editfija1.Visible = true;
                    this.labelmm1.Visible = true; 
                    this.editfija2.Visible = true;
                    this.labelmm2.Visible = true;
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        this.editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija1.Text = "MV";
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        this.editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija2.Text = "MV";
                    }
                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    {
                        this.editfija3.Text = prod.ProductoMin3.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        this.editfija3.Text = "MV";
                    }
                    this.colmetros.Caption = "M3";
                    break;
            }
        }

        #endregion

        #region ConfiguracionRejilla

        /// <summary>
        /// Click handler for saved-view entries, passed to guardaRegilla below. Tag holds the id of
        /// a stored grid configuration.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // All entries are unchecked first, so at most one ends up checked.
                foreach (ToolStripMenuItem itembuscado in listaConfiguraciones.DropDownItems)
                {
                    itembuscado.Checked = false;
                }

                // An entry with an empty Tag only clears the checks and loads nothing.
                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();
                    daUsuario.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, Int32.Parse(item.Tag.ToString()));
                    // The stored layout is the byte column of the first row returned for that id.
                    // It is wrapped in a stream for RestoreLayoutFromStream.
                    MemoryStream str = new MemoryStream((byte[])configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(str);


                    ErpConfiguracionRejilla datosConfiguracion = new ErpConfiguracionRejilla();
                    if (datosConfiguracion.LoadByPrimaryKey(Int32.Parse(item.Tag.ToString())))
                    {
                        // Row height is applied only when the configuration stores one; otherwise
                        // the current height stays.
                        if(datosConfiguracion.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = datosConfiguracion.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    item.Checked = true;
                }
            }
        }

        #endregion

        private void ControlRejilla_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a progress window through HiloNuevoCN while the layout is restored.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                VistaRejilla.RestoreLayoutFromStream(this.str);
                // Rewinds so the next restore reads the layout from the start again.
                this.str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                // The progress thread is ended on the error path too, so the progress window does
                // not stay open.
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }


        }
        private void editdes_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void FrmPiezasProducto_Shown(object sender, EventArgs e)
        {
            ControlRejilla.Focus();
            // VistaRejilla is grouped by warehouse (GroupCount 1, sorted on colalmacen), so groups
            // are expanded once the form is visible to show the data rows.
            VistaRejilla.ExpandAllGroups();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes listaConfiguraciones_Click_1 so that newly listed saved views can be loaded
            // by clicking them.
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        private void ERP_PARTESAVISO_BindingNavigator_RefreshItems(object sender, EventArgs e)
        {

        }

        private void groupControlalmacen_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gridControl2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips each control instead of setting fixed values, so it depends on the opposite
        /// starting state set in Load.
        /// </summary>
        private void btnmodoPaquete_Click(object sender, EventArgs e)
        {
            panelnormal.Visible = !panelnormal.Visible;
            panelpaquetes.Visible = !panelpaquetes.Visible;
            btnverpaquete.Visible = !btnverpaquete.Visible;
            bModificarDetalle.Visible = !bModificarDetalle.Visible;
            btndepartamentoalb.Visible = !btndepartamentoalb.Visible;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if(VistaRejilla.SelectedRowsCount > 0)
            {
                int[] filasseleccionadas = gridViewpaquetes.GetSelectedRows();
                var raiz = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filasseleccionadas, ref gridViewpaquetes, ref raiz);

                ErpPaquete datopate = new ErpPaquete();
                if (datopate.LoadByPrimaryKey(Int32.Parse(gridViewpaquetes.GetRowCellDisplayText(raiz[0], colpaquete))))
                {
                    galriVik.Paquetes.FrmPiezasPaquete popup = new galriVik.Paquetes.FrmPiezasPaquete(datopate.IdPaquete.GetValueOrDefault(), 0);
                    popup.ShowDialog();
                    popup.Dispose();
                }           
            }
        }

        /// <summary>
        /// Opens the package chosen in the package grid. obtener_hijos_grid fills raiz from the
        /// selected rows, and only raiz[0] is used. The hidden colpaquete column holds Idpaquete,
        /// and its display text is parsed to load the package.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridViewpaquetes.SelectedRowsCount > 0)
            {
                int[] filasseleccionadas = gridViewpaquetes.GetSelectedRows();
                var raiz = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filasseleccionadas, ref gridViewpaquetes, ref raiz);

                ErpPaquete datopate = new ErpPaquete();
                if (datopate.LoadByPrimaryKey(Int32.Parse(gridViewpaquetes.GetRowCellDisplayText(raiz[0], colpaquete))))
                {
                    galriVik.Paquetes.FrmPiezasPaquete popup = new galriVik.Paquetes.FrmPiezasPaquete(datopate.IdPaquete.GetValueOrDefault(), 0);
                    // Modal, so the form is disposed right after the dialog closes.
                    popup.ShowDialog();
                    popup.Dispose();
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridViewpaquetes.ExpandAllGroups();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            gridViewpaquetes.CollapseAllGroups();
        }

        /// <summary>
        /// Opens the reserved-pieces list for the warehouse and measure of the first row from raiz
        /// in the totals grid. It reloads afterwards so the counts shown are current when the
        /// dialog closes.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                int[] filasseleccionadas = VistaRejilla.GetSelectedRows();
                var raiz = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filasseleccionadas, ref VistaRejilla, ref raiz);

                // The row handle from raiz is used as the index into bindingSourcepiezas to get
                // the entity behind the row.
                ErpVistaAlmacenPiezasTotal dete = (ErpVistaAlmacenPiezasTotal)bindingSourcepiezas[raiz[0]];
                frmListaReservado consu = new frmListaReservado(dete.CodigoAlm, this.cod, dete.Medida.GetValueOrDefault(), 0);
                consu.ShowDialog();
                consu.Dispose();

                recarga();
            }
        }

        /// <summary>
        /// Same pattern as bModificarDetalle_Click, but opens the soon-available list for the
        /// chosen warehouse and measure.
        /// </summary>
        private void btndepartamentoalb_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                int[] filasseleccionadas = VistaRejilla.GetSelectedRows();
                var raiz = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filasseleccionadas, ref VistaRejilla, ref raiz);

                ErpVistaAlmacenPiezasTotal dete = (ErpVistaAlmacenPiezasTotal)bindingSourcepiezas[raiz[0]];
                frmListaPronto consu = new frmListaPronto(dete.CodigoAlm, this.cod, dete.Medida.GetValueOrDefault(), 0);
                consu.ShowDialog();
                consu.Dispose();

                recarga();
            }
        }

        private void VistaRejilla_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

        }

        /// <summary>
        /// Opens traceability for the whole product rather than for a selected row, then reloads
        /// both grids.
        /// </summary>
        private void btntrazabilidad_Click(object sender, EventArgs e)
        {
            Almacenes.frmPiezasTrazabilidad consu = new Almacenes.frmPiezasTrazabilidad(cod);
            consu.ShowDialog();
            consu.Dispose();

            recarga();
        }

        /// <summary>
        /// Changing the display mode reloads and refilters both grids, except during Load, where
        /// inicio is true.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!inicio)
                recarga();
        }
    }
}
