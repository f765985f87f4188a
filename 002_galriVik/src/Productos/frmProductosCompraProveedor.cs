using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using ControlFormulario;
using galriVik.AlbaranProveedor;
using galriVik.Genericas;
using TiendaDatos;
using TiendaNegocioAlmacen;
using galriVik.Informes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    public partial class frmProductosCompraProveedor : FormBase
    {
        int[] Id_Cabeceras = null;
        string cod_articulo = "";
        string cod_proveedor = "";
        /// <summary>
        /// Passed as the grid identifier to the layout list and save helpers; no shown code assigns
        /// it after construction.
        /// </summary>
        String id_Rejilla = "";
        /// <summary>
        /// Id of the chosen line, left at -1 unless bSelecciona_Click runs; the caller reads it
        /// after the form closes.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Set by the caller before the form loads; it shows the select button and makes
        /// double-click and the save key select a line instead of opening its delivery note.
        /// </summary>
        public bool selecciona = false;
        ErpAlbaranClienteLineasQuery l = new ErpAlbaranClienteLineasQuery("L");
        /// <summary>
        /// Holds the default grid layout captured in Load; every read or write is followed by a
        /// seek to 0 so it can be restored again and again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// An empty supplier code puts the form in article mode; in supplier mode the article code
        /// is still passed to the query.
        /// </summary>
        public frmProductosCompraProveedor(string _cod_Articulo = "", string _cod_proveedor = "")
        {
            InitializeComponent();
            cod_articulo = _cod_Articulo;
            cod_proveedor = _cod_proveedor;
        }

        private void frmProductosCompraProveedor_Load(object sender, EventArgs e)
        {
			btnpiezasregistradas.Visible = Existe_cfg("madera.cfg");

            if (selecciona) bSelecciona.Visible = true;
            // Captured before any saved layout is applied, so the stream keeps the designer's
            // column set for "Desactivar vista".
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, this.listaConfiguraciones_Click_1, id_Rejilla);

            // Applies whichever saved layout the helper treats as the default, after the menu has
            // been filled.
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

			// With a DropDownList combo, setting Text selects the matching item; this must run
			// before button1_Click, which reads SelectedItem.
			comboBox1.Text = "25";
			if (cod_proveedor == "")
				lblTitulo.Text = "Últimas Compras del Artículo : " + cod_articulo;
			else
			{
				ErpProveedor pr = new ErpProveedor();
				pr.Query.Where(pr.Query.ProveedorCodigo == cod_proveedor);
				pr.Query.Load();
				lblTitulo.Text = "Últimas Compras del Proveedor : " + cod_proveedor + ", " + pr.ProveedorRazonSocial;
			}
            colpreciodes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The number of decimals comes from company settings, so a setting of 3 gives the
            // format "N3".
            colpreciodes.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            // Performs the first load with the "25" choice set just above.
            button1_Click(sender, new EventArgs());
        }

        private void frmProductosCompraProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

			if (e.KeyData == Keys.F4)
			{
				e.Handled = true;
				bVer_Click(sender, new EventArgs());
			}

			// The save key selects only while the select button is visible, and never together
			// with Control.
			if (e.KeyData == KeyData.tguarda && bSelecciona.Visible == true && !e.Control)
			{
				e.Handled = true;
				bSelecciona_Click(sender, new EventArgs());
			}
        }

        private void button1_Click(object sender, EventArgs e)
        {

			if (this.cod_proveedor == "")
			{
				if (this.comboBox1.SelectedItem.ToString() == "Todos")
					this.erpAlbProvLineasCollection1.Custom_Carga_Ultimas_Lineas_Producto(-1, this.cod_articulo);
				else
					this.erpAlbProvLineasCollection1.Custom_Carga_Ultimas_Lineas_Producto(Convert.ToInt16(this.comboBox1.SelectedItem), this.cod_articulo);
			}
			else
			{
				if (this.comboBox1.SelectedItem.ToString() == "Todos")
					this.erpAlbProvLineasCollection1.Custom_Carga_Ultimas_Lineas_Proveedor(-1, this.cod_proveedor, cod_articulo);
				else
					this.erpAlbProvLineasCollection1.Custom_Carga_Ultimas_Lineas_Proveedor(Convert.ToInt16(this.comboBox1.SelectedItem), this.cod_proveedor, cod_articulo);
			}
            gridView1.RefreshData();

            //Comprobamos si puede ver los precios de compra
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                // Only hides the grid here; the Shown handler also warns and closes the form for
                // the same missing permission.
                gridControl1.Visible = false;
            }

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void gridView1_CustomDrawCell_1(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, id_Rejilla);
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Each menu item's Tag holds a saved-layout id; a null Tag is ignored, and an empty Tag
        /// clears all check marks without loading anything.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem seleccionado = (ToolStripMenuItem)sender;
            if (seleccionado.Tag != null)
            {
                foreach (ToolStripMenuItem menu in listaConfiguraciones.DropDownItems)
                {
                    menu.Checked = false;
                }

                if (seleccionado.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA tableAdapterUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    tableAdapterUsuario.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsCR = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsCR, int.Parse(seleccionado.Tag.ToString()));
                    // The layout bytes come from the first row returned for that id.
                    System.IO.MemoryStream memconfing = new System.IO.MemoryStream((byte[])dsCR.ERP_CONFIGURACION_REJILLA.Rows[0][dsCR.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memconfing);

                    ErpConfiguracionRejilla master = new ErpConfiguracionRejilla();
                    if (master.LoadByPrimaryKey(int.Parse(seleccionado.Tag.ToString())))
                    {
                        if (master.ConfiguracionRejillaRow != null)
                        {
                            // Row height and footer height both take the same stored value, which
                            // becomes 0 when it is null.
                            gridView1.RowHeight = master.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = master.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    seleccionado.Checked = true;
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (!selecciona)
                bVer_Click(sender, new EventArgs());
            else 
                bSelecciona_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Opens the focused row, which the SelectedRowsCount check only gates; the header is
        /// loaded by the line's foreign key and shown modally.
        /// </summary>
        private void bVer_Click(object sender, EventArgs e)
		{
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpAlbProvLineas selected = (ErpAlbProvLineas)gridView1.GetFocusedRow();

                AlbaranProvDS datos = new AlbaranProvDS();
                AlbaranProveedorCN.CargarAlbaran(datos, selected.APLineaAlbProveedorFk.GetValueOrDefault());
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowAlbaran = datos.ERP_ALBARAN_PROVEEDOR[0];
                frmDatosAlbProv fcompras = new frmDatosAlbProv(rowAlbaran);

                fcompras.ShowDialog();
                fcompras.Dispose();
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN HiloObjeto = new HiloNuevoCN();
            HiloObjeto.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // The stream is rewound after the restore so the next "Desactivar vista" reads it
                // from the start.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                HiloObjeto.FinalizarHilo(5000);
            }
            catch
            {
                // The progress window is closed on failure as well, so it never stays open.
                HiloObjeto.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bSelecciona_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpAlbProvLineas selected = (ErpAlbProvLineas)gridView1.GetFocusedRow();
                // Stores the focused line's id for the caller; closing the form is what hands it
                // back.
                seleccionado = selected.APLineaId.Value;
                Close();
            }
        }

        private void gridView1_CustomUnboundColumnData_1(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            try
            {
                // Each row reloads its own line from the database by id; the first '|'-separated
                // part of APLineaDescAnidados is the global discount, so "5|..." gives 5, and a
                // null value gives 0.
                if (e.Column == coldesglobal && e.IsGetData)
                {
                    // obtengo el valor de la columna fuente
                    string Codigo = Convert.ToString(gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, colAPLineaId));
                    ErpAlbProvLineas LineaAlbaran = new ErpAlbProvLineas();
                    LineaAlbaran.LoadByPrimaryKey(Int32.Parse(Codigo));
                    if (LineaAlbaran.APLineaDescAnidados != null)
                    {
                        String[] valores = LineaAlbaran.APLineaDescAnidados.Split('|');
                        e.Value = decimal.Parse(valores[0]);
                    }
                    else
                        e.Value = 0;
                }

                if (e.Column == coldtolineal && e.IsGetData)
                {
                    string Codigo = Convert.ToString(gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, colAPLineaId));
                    ErpAlbProvLineas LineaAlbaran = new ErpAlbProvLineas();
                    LineaAlbaran.LoadByPrimaryKey(Int32.Parse(Codigo));
                    if (LineaAlbaran.APLineaDescAnidados != null)
                    {
                        String[] valores = LineaAlbaran.APLineaDescAnidados.Split('|');
                        decimal Dtoglobal = decimal.Parse(valores[0]);
                        // The linear discount combines the line's discount % with the global one,
                        // rounded to 2 decimals away from zero, so 12.345 becomes 12.35.
                        decimal porcDto = Math.Round(Funciones_Estandar.obtener_descuento_lineal(LineaAlbaran.APLineaPorcDto.GetValueOrDefault(), Dtoglobal), 2, MidpointRounding.AwayFromZero);
                        e.Value = porcDto;
                    }
                    else
                        e.Value = 0;
                }
            }
            catch (Exception ex)
            {
                // Any load or parse failure shows 0 for the cell instead of letting the exception
                // reach the grid.
                e.Value = 0;
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpAlbProvLineas selected = (ErpAlbProvLineas)gridView1.GetFocusedRow();

                AlbaranProvDS datos = new AlbaranProvDS();
                AlbaranProveedorCN.CargarAlbaran(datos, selected.APLineaAlbProveedorFk.GetValueOrDefault());
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowAlbaran = datos.ERP_ALBARAN_PROVEEDOR[0];

				// The new row is built but not added to the table; it only carries id, article,
				// warehouse and quantity to FrmRegistraPiezas.
				AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea = datos.ERP_ALB_PROV_LINEAS.NewERP_ALB_PROV_LINEASRow();
				linea.APLinea_Id = selected.APLineaId.GetValueOrDefault();
				linea.APLinea_CodArticulo = selected.APLineaCodArticulo;
				linea.APLinea_CodAlmacen = selected.APLineaCodAlmacen;
				linea.APLinea_Cantidad = selected.APLineaCantidad.GetValueOrDefault();

				ErpVistaPiezasComprasCollection collection = new ErpVistaPiezasComprasCollection();
				collection.Query.Where(collection.Query.LineaProvFk == linea.APLinea_Id);
				// The pieces dialog opens only when the query returns pieces for that line id.
				if (collection.Query.Load())
				{
					FrmRegistraPiezas frm = new FrmRegistraPiezas(linea, collection, false);
					frm.ShowDialog();
					frm.Dispose();
				}

            }
        }

        private void frmProductosCompraProveedor_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the data has already been loaded; this tells the user why
            // the form is closing.
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                mbox.msgbox("No Tiene Permisos para visualizar estos datos", false);
                this.Close();
            }
        }
    }
}
