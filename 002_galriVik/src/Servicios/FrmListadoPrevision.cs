/*
 * Shows forecast rows for the date range given to the constructor, loaded into the bound
 * collection by recarga on load and again on the refresh key or button. Toolbar actions print the
 * selected rows as a report, print the grid itself, export it to Excel, and save, customise or
 * reload grid layouts. Which columns exist depends on TiendaComun.KeyData.Soy_Obras. On closing,
 * every stored forecast row is loaded, marked deleted and saved, with a progress window opened
 * through HiloNuevoCN.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace galriVik.Servicios
{
    public partial class FrmListadoPrevision : ControlFormulario.FormBase
    {

       
        galriVik.Genericas.frmBarraProgreso progreso;
        /// <summary>
        /// The dates are kept as text, used in the title and passed unchanged to the report loader
        /// in btnimp_Click.
        /// </summary>
        string fecha_ini;
        string fecha_fin;
          
        public FrmListadoPrevision(string _fecha_ini, string _fecha_fin)
        {
           
            InitializeComponent();
            fecha_ini = _fecha_ini;
            fecha_fin = _fecha_fin;
        }

        private void FrmListadoPrevision_Load(object sender, EventArgs e)
        {
            // Fills the "Cargar vista" submenu with saved layouts, wiring each entry to
            // listaConfiguraciones_Click_1, and then hands that same submenu and handler to
            // cargarCondefecto.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            Titulo = "Previsión " + fecha_ini + " a " + fecha_fin;
           
            // When the flag is false, the Obra and Apartado columns are disposed, which takes them
            // out of the view. Otherwise the two delegation columns are disposed.
            if (TiendaComun.KeyData.Soy_Obras == false)
            {
                colApartado.Dispose();
                colobra.Dispose();
                

            }
            else
            {

                coldelegacion.Dispose();
                colcoddelega.Dispose();
            }

            recarga();
        }

       

        private void GridVencimientos_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void FrmListadoPrevision_KeyUp(object sender, KeyEventArgs e)
        {
            // The refresh key comes from KeyData rather than a fixed key. Marking the event
            // handled keeps it from being processed further.
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
             {
                 e.Handled = true;
                 bRefrescar_Click(sender, e);

             }

             if (e.KeyCode == Keys.Escape)
             {
                 e.Handled = true;
                 Close();
             }

        }



        /// <summary>
        /// Recargamos elementos
        /// </summary>
        private void recarga()
        {
            // The query is reset before CustomCargarPrevision, so each reload starts from fresh
            // criteria. Sorting and column filters are then cleared, so the cursor lands on the
            // first row of the full list.
            erpPrevisionServiciosCollection1.QueryReset();
          
           erpPrevisionServiciosCollection1.CustomCargarPrevision();
            
           gridView1.ClearSorting();
           gridView1.ClearColumnsFilter();
            GridVencimientos.RefreshDataSource();
            gridView1.MoveFirst();
        }
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
            
        }

        private void btnimp_Click(object sender, EventArgs e)
        {
            // A report needs loaded data, visible rows and at least one selected row. If any count
            // is zero, only a message is shown.
            if (erpPrevisionServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount >0)
            {
                List<int> ids = new List<int>();
                int[] filas = gridView1.GetSelectedRows();
                for (int i = 0; i < filas.Length; i++)
                {
                    // Each Id is parsed from the display text of the Id column, read by field name
                    // even though that column is not shown. Text that is not an integer makes
                    // int.Parse throw.
                    ids.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                }
                // A separate collection is loaded for just those ids and the date range, so the
                // report never works on the grid's own data source.
                BusinessObjects.ErpPrevisionServiciosCollection coll = new BusinessObjects.ErpPrevisionServiciosCollection();
                coll.CustomCargarPrevisionGeneradorInformes(ids,fecha_ini,fecha_fin);

                galriVik.Informes2.Servicios.Prevision informe = new galriVik.Informes2.Servicios.Prevision();
                informe.DataSource=coll;

                galriVik.Informes2.ImprimirInforme imp = new galriVik.Informes2.ImprimirInforme(informe, "Prevision");
                imp.ShowDialog();
                // Runs after the modal preview closes.
                imp.Dispose();

                
            } else
                MessageBox.Show("Imposible realizar la operación");
        }

        private void CargarDatos()
        {
        }

        private void FrmListadoPrevision_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Runs on every close, whatever the reason. All forecast rows are loaded, marked
            // deleted and saved in one batch.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Eliminando Datos de previsión ."));
            BusinessObjects.ErpPrevisionServiciosCollection coll = new BusinessObjects.ErpPrevisionServiciosCollection();
            coll.LoadAll();
            coll.MarkAllAsDeleted();
            coll.Save();
             hilo.FinalizarHilo(5000);

        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

       

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The sender is the clicked layout entry, and its Tag holds the configuration id. A
            // null Tag does nothing. An empty Tag only clears the check marks.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {

                foreach (ToolStripMenuItem i in listaConfiguraciones.DropDownItems)
                {
                    i.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adapterUser = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds_usuario = new TiendaDatos.UsuarioDS();
                    adapterUser.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configuraciones = new TiendaDatos.ConfiguracionRejillaDS();

                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciones, int.Parse(item.Tag.ToString()));

                        // The layout is the byte array in the first returned row. If
                        // ObtenerConfiguracion returns no rows, Rows[0] throws.
                        System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])configuraciones.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                        gridView1.RestoreLayoutFromStream(stream);

                        BusinessObjects.ErpConfiguracionRejilla configuracion = new BusinessObjects.ErpConfiguracionRejilla();
                        // When a row size is stored, it sets both the row height and the footer
                        // height. Otherwise the heights from the restored layout stay.
                        if (configuracion.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                        {
                            if(configuracion.ConfiguracionRejillaRow.HasValue)
                            {
                                gridView1.RowHeight =(int) configuracion.ConfiguracionRejillaRow;
                                gridView1.FooterPanelHeight = (int)configuracion.ConfiguracionRejillaRow;
                            }
                        }

                        item.Checked = true;
                    }
                }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(GridVencimientos,false, "",true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Print preview is blocked in evaluation mode. The Excel export button has no such
            // check.
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                System.Windows.Forms.MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                GridVencimientos.ShowPrintPreview();
        }
    }
}
