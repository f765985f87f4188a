/*
 * Shows the stock of one product in each warehouse for the working year in a grid, and lets the
 * user change the product by typing a code, pressing Enter or picking one from a search dialog.
 * Each path that accepts a product sets _idProducto and the description box and then calls
 * cargaDatos, which reruns the query and rebinds bindingSource1. Grid layouts can be saved, picked
 * from the "Cargar vista" submenu, or applied by default. The submenu is filled during Load, and
 * the default is applied later in Shown.
 */
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Genericas
{
    public partial class frmStockAlmacenesNew : FormBase
    {
        /// <summary>
        /// Product code that cargaDatos filters on. Every path that changes the product must update
        /// it before reloading.
        /// </summary>
        private string _idProducto = "";
        private string _sDesc= "";

        /// <summary>
        /// Only stores the starting product code and description. Nothing is shown or queried until
        /// Load runs.
        /// </summary>
        public frmStockAlmacenesNew(string idProducto, string sDesc)
        {
            InitializeComponent();
            _idProducto = idProducto;
            _sDesc=sDesc;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters: the boxes are filled, then the rows are loaded, then the saved
        /// layouts are listed. listaConfiguraciones_Click_1 is passed in so that each listed item
        /// runs it when clicked.
        /// </summary>
        private void frmStockAlmacenesNew_Load(object sender, EventArgs e)
        {
            tDesc.Text = _sDesc;
			tCodProd.Text = _idProducto;
            cargaDatos();
            tCodProd.Focus();
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// Both branches apply the same filter: year equal to Funciones.WorkYear, period equal to
        /// PERIODO_99, warehouse code other than -1, and product equal to _idProducto. For example,
        /// product "A1" returns one row per warehouse holding that product's accumulated stock for
        /// the working year.
        /// </summary>
        private void cargaDatos()
        {
            // If syvitia.cfg exists, the view with the accessory price columns is loaded.
            // Otherwise the plain stock view is loaded. Either way the grid's single binding
            // source is pointed at whichever collection was filled.
            if (Existe_cfg("syvitia.cfg"))
            {
                // Clears the criteria of the previous call so that the Where below is built afresh
                // on every reload.
                erpVistaStockAlmPrecioAccesorioCollection1.QueryReset();
                erpVistaStockAlmPrecioAccesorioCollection1.Query.Where(erpVistaStockAlmPrecioAccesorioCollection1.Query.AcumuladoEjercicio.Equal(Funciones.WorkYear) &
	                                                                   erpVistaStockAlmPrecioAccesorioCollection1.Query.AcumuladoPeriodo.Equal(Funciones.PERIODO_99) &
	                                                                   erpVistaStockAlmPrecioAccesorioCollection1.Query.AcumuladoCodAlmacen.NotEqual(-1) &
					                                                   erpVistaStockAlmPrecioAccesorioCollection1.Query.AcumuladoCodProducto.Equal(_idProducto));
                erpVistaStockAlmPrecioAccesorioCollection1.Query.Load();
                bindingSource1.DataSource = erpVistaStockAlmPrecioAccesorioCollection1;
                // Makes the grid re-read the freshly loaded rows. The false argument means the
                // list's schema is treated as unchanged.
                bindingSource1.ResetBindings(false);
            }
            else
            {
                erpVistaStockAlmCollection1.QueryReset();
                erpVistaStockAlmCollection1.Query.Where(erpVistaStockAlmCollection1.Query.AcumuladoEjercicio.Equal(Funciones.WorkYear) &
	                                                    erpVistaStockAlmCollection1.Query.AcumuladoPeriodo.Equal(Funciones.PERIODO_99) &
	                                                    erpVistaStockAlmCollection1.Query.AcumuladoCodAlmacen.NotEqual(-1) &
					                                    erpVistaStockAlmCollection1.Query.AcumuladoCodProducto.Equal(_idProducto));
                erpVistaStockAlmCollection1.Query.Load();
                bindingSource1.DataSource = erpVistaStockAlmCollection1;
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// The two checks are independent. Escape always closes the form, while the search key
        /// opens the search only when bBuscar is enabled.
        /// </summary>
        private void frmStockAlmacenesNew_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
        }

        /// <summary>
        /// Selecciona_Articulo returns an empty string when nothing is picked. In that case the
        /// current product and grid are left untouched.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            tCodProd.Focus();
            string idProducto = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.VENTAS, "", false, false);
            if (idProducto != "")
            {
                _idProducto = idProducto;
                tCodProd.Text = idProducto;
                tDesc.Text = ProductoCN.ProductoToString(idProducto);
                cargaDatos();
                tCodProd.Focus();
            }
        }

        /// <summary>
        /// The editor's own button reuses the search dialog, so both paths update the form the same
        /// way.
        /// </summary>
        private void tCodProd_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            bBuscar_Click(sender, e);
        }

        /// <summary>
        /// For a known code, the description and grid follow the typed code. For an unknown code,
        /// e.Cancel keeps focus in the editor and its text is cleared. For example, typing a code
        /// that does not exist and tabbing away leaves an empty box with the cursor still in it.
        /// </summary>
        private void tCodProd_Validating(object sender, CancelEventArgs e)
        {
            if (ProductoCN.ExisteCodigo(tCodProd.Text))
            {
				_idProducto = tCodProd.Text;
                tDesc.Text = ProductoCN.ProductoToString(tCodProd.Text);
                cargaDatos();
                tCodProd.Focus();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
                tCodProd.Text = "";
                tCodProd.Focus();
            }
        }

        /// <summary>
        /// Enter behaves like validation but never cancels anything. An unknown code is simply
        /// cleared, and the grid keeps showing the previous product.
        /// </summary>
        private void tCodProd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ProductoCN.ExisteCodigo(tCodProd.Text))
                {
					_idProducto = tCodProd.Text;
                    tDesc.Text = ProductoCN.ProductoToString(tCodProd.Text);
                    cargaDatos();
                    tCodProd.Focus();
                }
                else
                {
                    tCodProd.Text = "";
                    tCodProd.Focus();
                }
            }
        }

        /// <summary>
        /// The same menu and handler are passed in so that a newly saved layout can be listed under
        /// "Cargar vista" and reloaded from there.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each submenu item carries a configuration id in its Tag. A null Tag does nothing. A
        /// non-null Tag unchecks every item, but a layout is loaded only when the Tag is not empty.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmiAux = (ToolStripMenuItem)sender;
            if (tsmiAux.Tag != null)
            {
                foreach (ToolStripMenuItem tmp in listaConfiguraciones.DropDownItems)
                {
                    tmp.Checked = false;
                }

                if (tsmiAux.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA daAux = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    daAux.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsTemp = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsTemp, int.Parse(tsmiAux.Tag.ToString()));
                    // The stored layout is read as bytes from the first returned row and replayed
                    // onto gridView1 through a memory stream.
                    System.IO.MemoryStream stmTemp = new System.IO.MemoryStream((byte[])dsTemp.ERP_CONFIGURACION_REJILLA.Rows[0][dsTemp.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stmTemp);

                    ErpConfiguracionRejilla configuracionRejilla = new ErpConfiguracionRejilla();
                    if (configuracionRejilla.LoadByPrimaryKey(int.Parse(tsmiAux.Tag.ToString())))
                    {
                        if (configuracionRejilla.ConfiguracionRejillaRow != null)
                        {
                            // The single stored value sets both the row height and the footer
                            // height, so both change together.
                            gridView1.RowHeight = (int)configuracionRejilla.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)configuracionRejilla.ConfiguracionRejillaRow;
                        }
                    }

                    tsmiAux.Checked = true;
                }
            }
        }

        /// <summary>
        /// Runs after Load has filled listaConfiguraciones, so the default layout can be chosen
        /// from the items already listed.
        /// </summary>
        private void frmStockAlmacenesNew_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
        }
    }
}
