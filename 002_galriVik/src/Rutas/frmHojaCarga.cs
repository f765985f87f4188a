/*
 * Shows the current user's temporary load-sheet rows (ErpTmpHojaCarga filtered by
 * mainSGI.UsuarioActual) in a read-only, multi-select grid, next to a list of strings passed to
 * the constructor. The caller sets the public flags es_albaran, es_pedido and desglose before the
 * form loads, because Load and every toolbar handler branch on them. Both print actions first
 * write today's date and each row's route back into the referenced delivery note or order, then
 * open a report preview. The reorder buttons swap Orden with the neighbouring row in the database
 * and reload the collection sorted by Orden. Saving works only for delivery notes: it refuses
 * documents already on a saved sheet, then writes a header and one line per row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace galriVik.Rutas
{
    public partial class frmHojaCarga : FormBase
    {
        /// <summary>
        /// Copy of the constructor's sontodas argument; Load combines it with es_albaran to decide
        /// whether the print-documents and save buttons stay visible.
        /// </summary>
        bool sontodasg;
        /// <summary>
        /// Fills the side list with no_existen in the given order and replaces the designer's
        /// placeholder header text with etiqueta; a null no_existen makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        public frmHojaCarga(List<string> no_existen, string etiqueta, bool sontodas)
        {
            sontodasg = sontodas;
            InitializeComponent();
            lbnoexisten.Items.Clear();
            foreach (string str in no_existen)
                lbnoexisten.Items.Add(str);
            lblcabecera.Text = etiqueta;
        }

        /// <summary>
        /// Layout stream read by desactivarVistaToolStripMenuItem_Click, which rewinds it to
        /// position 0 after each restore so the next restore reads from the start again.
        /// </summary>
        System.IO.Stream str = new MemoryStream();
        /// <summary>
        /// Before printing, stamps each referenced document with today's date (the .Date call drops
        /// the time part) and the row's route; rows whose IdDoc or Ruta is null are skipped.
        /// es_albaran is tested first, so it wins if both flags are set; with neither set nothing
        /// is saved and the report still prints.
        /// </summary>
        private void bGenerar_Click(object sender, EventArgs e)
        {
            if (es_albaran)
            {
                DateTime hoy = DateTime.Now.Date;

                foreach (ErpTmpHojaCarga newPLC in erpTmpHojaCargaCollection1)
                {
                    if (newPLC.IdDoc != null && newPLC.Ruta != null)
                    {
                        ErpAlbaranCliente plc = new ErpAlbaranCliente();
                        plc.LoadByPrimaryKey((int)newPLC.IdDoc);
                            
                            plc.AlbaranclienteFechaCarga = hoy;
                            plc.AlbaranclienteRutaFk = newPLC.Ruta;
                        plc.Save();
                    }
                }


            }
            else if (es_pedido)
            {
                DateTime hoy = DateTime.Now.Date;
                foreach (ErpTmpHojaCarga newPLC in erpTmpHojaCargaCollection1)
                {
                    if (newPLC.IdDoc != null && newPLC.Ruta != null)
                    {
                        ErpPedidoCliente plc = new ErpPedidoCliente();
                        plc.LoadByPrimaryKey((int)newPLC.IdDoc);
                        plc.PedidoclienteFechaCarga = hoy;
                        plc.PedidoclienteRutaFk = newPLC.Ruta;
                        plc.Save();
                    }
                }
            }

            // The report is bound straight to the in-memory collection, so it lists the rows in
            // the collection's current order, including any reordering done on this form.
            galriVik.Informes2.HojaCarga.Hoja_Carga inf = new galriVik.Informes2.HojaCarga.Hoja_Carga();
             
            inf.DataSource = erpTmpHojaCargaCollection1;
            galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(inf, "HojaCarga");
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Public switches read by Load and the handlers; set them before the form is shown.
        /// desglose disables reordering and saving.
        /// </summary>
        public bool es_albaran = false, es_pedido = false;
        public bool desglose = false;
        private void frmHojaCarga_Load(object sender, EventArgs e)
        {
            // Loads only the rows belonging to the logged-in user; the result of Load, false when
            // there are none, changes nothing here.
            erpTmpHojaCargaCollection1.Query.Where(erpTmpHojaCargaCollection1.Query.IdUsuario.Equal(mainSGI.UsuarioActual));

            if (erpTmpHojaCargaCollection1.Query.Load())
            {

            }

            // With neither document flag set, the same user filter is added and loaded a second
            // time.
            if (!es_albaran && !es_pedido) erpTmpHojaCargaCollection1.Query.Where(erpTmpHojaCargaCollection1.Query.IdUsuario.Equal(mainSGI.UsuarioActual)).Load();
            // The print-documents and save buttons stay only when es_albaran or sontodasg is true;
            // for example, an order sheet built with sontodas false hides both.
            if (!es_albaran && !sontodasg)
            {
                toolStripButton1.Visible = false;
                tsbGuardar.Visible = false;
            }

            // The same button prints orders in this mode, since toolStripButton1_Click takes its
            // non-albarán branch; only the label changes.
            if (es_pedido)
                toolStripButton1.Text = "Imprime Pedidos";

            if (desglose)
            {
                tsbSubirOrden.Enabled = false;
                tsbBajarOrden.Enabled = false;
                tsbGuardar.Enabled=false;
            }
        }

        /// <summary>
        /// Hands the grid view, the "Cargar vista" submenu and listaConfiguraciones_Click_1 to
        /// guardaRegilla; that handler is the one that loads a saved layout from an item's Tag id.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(
            this, gridView1, listaConfiguraciones,
                          new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress form through HiloNuevoCN while the layout is restored from str.
        /// FinalizarHilo is called on both the success and the failure path, and any exception ends
        /// as a message box.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(delegate()
            {
                return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto.");
            });

            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);

                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// An item's Tag carries a configuration id as text. A null Tag does nothing; a non-null
        /// Tag first clears the check mark on every submenu item, and an empty Tag stops there,
        /// leaving none checked.
        /// </summary>
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // desmarco los items para marcar uno
                foreach (ToolStripMenuItem subitem in listaConfiguraciones.DropDownItems)
                {
                    subitem.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA u = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsu = new TiendaDatos.UsuarioDS();
                    u.FillByLogin(dsu.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS dr = new TiendaDatos.ConfiguracionRejillaDS();

                    // int.Parse throws FormatException if the Tag is not numeric.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dr, int.Parse(item.Tag.ToString()));
                   

                    // The stored layout is the byte column of the first returned row; with no row,
                    // Rows[0] throws.
                    MemoryStream memoryStream = new MemoryStream((byte[])dr.ERP_CONFIGURACION_REJILLA.Rows[0][dr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memoryStream);

                    //Recupero las alturas de la fila
                    ErpConfiguracionRejilla obj = new ErpConfiguracionRejilla();
                    // The row height stored with the configuration is applied to both the data
                    // rows and the footer panel; a null value keeps the heights the layout gave.
                    if (obj.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (obj.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = (int)obj.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)obj.ConfiguracionRejillaRow;
                        }
                    }
                    item.Checked = true;
                    return;
                }
            }
         
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Fills the unbound "Cod Ruta" column: for each row the grid asks for, it reads the route
        /// id shown in the hidden colRuta column, loads ErpRutas by RutaId and shows its
        /// RutaCodigo. That is one query per requested cell, and any exception shows "s/n" instead.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == this.ColRutaCod)
            {
                if (e.IsGetData)
                {

                    string id = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, this.colRuta);
                    ErpRutas entrada = new ErpRutas();
                    try
                    {
                        entrada.Query
                         .Where(entrada.Query.RutaId.Equal(id))
                         .Load();
                        e.Value = entrada.RutaCodigo;
                    }
                    catch (Exception)
                    {
                        e.Value = "s/n";
                    }
                }
            }
        }

        /// <summary>
        /// Prints the selected documents, returning early with no selection. Selected handles are
        /// expanded to child rows by obtener_hijos_grid, and each row's IdDoc display text becomes
        /// a document id.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                return;

            ErpAlbaranClienteCollection newPLC = new ErpAlbaranClienteCollection();

            List<int> ids_Docs = new List<int>();
            int[] v = gridView1.GetSelectedRows();
            List<int> ls1 = new List<int>();
            // obtengo las filas hijas de los filtros seleccionados en el listado
            Funciones_Estandar.obtener_hijos_grid(v, ref gridView1, ref ls1);
            for (int i = 0; i < ls1.Count; i++)
            {
                // An empty or non-numeric IdDoc cell makes int.Parse throw before anything is
                // saved.
                int id= int.Parse(gridView1.GetRowCellDisplayText(ls1[i], this.colIdDoc));
                ids_Docs.Add(id);
            }

            DateTime hoy = DateTime.Now.Date;

            // The date and route stamping below runs over every row in the collection, not only
            // the selected ones.
            if (es_albaran)
            {

                foreach (ErpTmpHojaCarga entrada in erpTmpHojaCargaCollection1)
                {
                    if (entrada.IdDoc != null && entrada.Ruta != null)
                    {
                        ErpAlbaranCliente plc = new ErpAlbaranCliente();
                        plc.LoadByPrimaryKey((int)entrada.IdDoc);
                        plc.AlbaranclienteFechaCarga = hoy;
                        plc.AlbaranclienteRutaFk = entrada.Ruta;
                        plc.Save();
                    }
                }

                // The selected notes are loaded by id; if this returns false, nothing prints even
                // though the stamps are already saved.
                if (newPLC.CustomCargaAlbaran_y_Delegaciones_por_id(ids_Docs))
                {

                    foreach (ErpAlbaranCliente entrada in newPLC)
                    {
                        entrada.cambiaCodigosPorTexto();
                    }

                        galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado informe = new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();

                        informe.DataSource = newPLC;
                        // The footer text is the packaging detail looked up by the first note's
                        // number, series and fiscal year joined with no separator, for example
                        // number 125 and series "A" give "125A" followed by the year.
                        informe.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(
                            newPLC[0].AlbaranClienteNum.GetValueOrDefault().ToString () + newPLC[0].AlbaranClienteSerie + newPLC[0].AlbaranClienteEjercicio) + "\r\n";
                        informe.RequestParameters = false;
                        galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(informe, "AlbaranCliente",
                            AlbaranClienteCN.copia_albaran(TiendaComun.EmpresaData.Empresa));
                        // Only the first document's client code is passed to the print form,
                        // together with every selected id.
                        frm.Cod_clientes.Add(newPLC[0].AlbaranClienteCodCliente);
                        frm.ids_Docs_alb = ids_Docs;
                        frm.ShowDialog();
                        frm.Dispose();
                }
            }
            else
            {
                // Runs whenever es_albaran is false, so it treats IdDoc as an order id.
                foreach (ErpTmpHojaCarga entrada in erpTmpHojaCargaCollection1)
                {
                    if (entrada.IdDoc != null && entrada.Ruta != null)
                    {
                        ErpPedidoCliente plc = new ErpPedidoCliente();
                        plc.LoadByPrimaryKey((int)entrada.IdDoc);
                        plc.PedidoclienteFechaCarga = hoy;
                        plc.PedidoclienteRutaFk = entrada.Ruta;
                        plc.Save();
                    }
                }
                ErpPedidoClienteCollection newPLC2 = new ErpPedidoClienteCollection();
                if (newPLC2.CustomCargaPedido_y_Delegaciones_por_ids(ids_Docs))
                {
                    foreach (ErpPedidoCliente entrada in newPLC2)
                    {
                        entrada.cambiaCodigosPorTexto();
                    }

                        galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente informe = new galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente();

                        informe.DataSource = newPLC2;
                        galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(informe, "PedidoCliente");
                        frm.Cod_clientes.Add(newPLC2[0].PedidoClienteCodCliente);
                        frm.ids_Docs_ped = ids_Docs;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Moves the single selected row up one place. It loads the same user's row with Orden one
        /// lower and swaps the two values; for example, selected 4 and neighbour 3 become 3 and 4.
        /// Both rows are saved, the collection is reloaded by Orden ascending, the binding is
        /// refreshed and the selection follows the row up.
        /// </summary>
        private void tsbSubirOrden_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 1)
            {
                MessageBox.Show("Solo puedes subir el orden a una linea a la vez.");
                return;
            }
            int ind_fila = gridView1.GetSelectedRows()[0];
            ErpTmpHojaCarga a= ((ErpTmpHojaCargaCollection)erpTmpHojaCargaCollection1)[ind_fila];
            // Orden 1 is the top position, so there is nothing to swap with.
            if (a.Orden == 1)
                return;

            ErpTmpHojaCarga log = new ErpTmpHojaCarga();

            log.Query.Where(erpTmpHojaCargaCollection1.Query.IdUsuario.Equal(mainSGI.UsuarioActual)
                  

                  , erpTmpHojaCargaCollection1.Query.Orden.Equal(a.Orden - 1)

                  ).Load();

            if (log != null)
            {
                //bajo el que estaba antes porque se va a subir
                log.Orden = log.Orden + 1;
                // subo el orden al seleccionado 
                a.Orden = a.Orden -1;

                log.Save();
                erpTmpHojaCargaCollection1.Save();
                erpTmpHojaCargaCollection1.QueryReset();
                erpTmpHojaCargaCollection1.Query.Where(erpTmpHojaCargaCollection1.Query.IdUsuario.Equal(mainSGI.UsuarioActual));
                erpTmpHojaCargaCollection1.Query.OrderBy(erpTmpHojaCargaCollection1.Query.Orden.Ascending);

                erpTmpHojaCargaCollection1.Query.Load();

             
                bindingSource1.ResetBindings(true);
                gridView1.SelectRow(ind_fila - 1);
            }


        }

        /// <summary>
        /// Mirror of tsbSubirOrden_Click: it swaps with the row whose Orden is one higher and
        /// reselects one handle lower.
        /// </summary>
        private void tsbBajarOrden_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 1)
            {
                MessageBox.Show("Solo puedes subir el orden a una linea a la vez.");
                return;
            }
            int ind_fila = gridView1.GetSelectedRows()[0];
            ErpTmpHojaCarga a = ((ErpTmpHojaCargaCollection)erpTmpHojaCargaCollection1)[ind_fila];
            // Treats Orden equal to Count as the last place, which relies on the orders running 1
            // to Count; with 5 rows, a row at Orden 5 stays.
            if (a.Orden == erpTmpHojaCargaCollection1.Count)
                return;

            ErpTmpHojaCarga log = new ErpTmpHojaCarga();

            log.Query.Where(erpTmpHojaCargaCollection1.Query.IdUsuario.Equal(mainSGI.UsuarioActual)


                  , erpTmpHojaCargaCollection1.Query.Orden.Equal(a.Orden + 1)

                  ).Load();

            if (log != null)
            {
                //subo el que estaba despues porque se va a bajar
                log.Orden = log.Orden - 1;
                // bajo el orden al seleccionado 
                a.Orden = a.Orden + 1;

                log.Save();
                erpTmpHojaCargaCollection1.Save();
                erpTmpHojaCargaCollection1.QueryReset();
                erpTmpHojaCargaCollection1.Query.Where(erpTmpHojaCargaCollection1.Query.IdUsuario.Equal(mainSGI.UsuarioActual));
                erpTmpHojaCargaCollection1.Query.OrderBy(erpTmpHojaCargaCollection1.Query.Orden.Ascending);

                erpTmpHojaCargaCollection1.Query.Load();

  
                bindingSource1.ResetBindings(true);
                gridView1.SelectRow(ind_fila + 1);
            }
        }

        /// <summary>
        /// Saves a permanent load sheet, only in delivery-note mode. Every note is first checked
        /// against existing sheet lines; if any is found, the error viewer is shown and nothing is
        /// saved.
        /// </summary>
        private void tsbGuardar_Click(object sender, EventArgs e)
        {
            if (es_albaran)
            {
                galriVik.Genericas.frmVisorErrores frm = new galriVik.Genericas.frmVisorErrores();
                frm.Errores.Clear();
                frm.Nueva_Linea("Listado de albaranes incluidos en otra hoja de carga");
                frm.Nueva_Linea("");
                frm.muestra = false;
                ErpHojaCargaLineaCollection hcl = new ErpHojaCargaLineaCollection();
                foreach (ErpTmpHojaCarga entrada2 in erpTmpHojaCargaCollection1)
                {
                    // QueryReset clears the previous row's filter so conditions do not accumulate
                    // across iterations.
                    hcl.QueryReset();
                    hcl.Query.Where(hcl.Query.AlbFk.Equal(entrada2.IdDoc));
                    if (hcl.Query.Load())
                    {
                        frm.Nueva_Linea("El albarán " + entrada2.Documento + " ya está incluido en otra hoja de carga");
                    }

                }
                // The save path is chosen from frm.muestra after all the checks, since it was set
                // to false before the lines were added.
                if (frm.muestra)
                {
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    galriVik.HojaCarga.FrmSaveHojaCarga frmn = new galriVik.HojaCarga.FrmSaveHojaCarga();
                    frmn.ShowDialog();
                    frmn.Dispose();

                    // DialogResult is read after Dispose; it is a plain property and keeps the
                    // value the dialog closed with.
                    if (frmn.DialogResult == DialogResult.OK)
                    {
                        ErpHojaCarga hoja = frmn.hojaCarga;

                        // The route comes from the first row, so an empty collection throws here.
                        hoja.EmpGenera = mainSGI.DependActual.ToString();
                        //array de rutas, en teoria solo hay una
                        hoja.RutaFk = erpTmpHojaCargaCollection1[0].Ruta;
                        
                        // The header is saved before the lines because each line needs the
                        // generated hoja.Id.
                        hoja.Save();

                        foreach (ErpTmpHojaCarga entrada in erpTmpHojaCargaCollection1)
                        {
                            if (entrada.IdDoc != null)
                            {

                                ErpHojaCargaLinea henc = new ErpHojaCargaLinea();
                                henc.AlbFk = entrada.IdDoc;
                                // A null Orden is stored as 0; rows without IdDoc get no line.
                                // Each Save runs separately, and no transaction is shown around
                                // them.
                                henc.Orden = entrada.Orden.GetValueOrDefault();
                                henc.HojaFk = hoja.Id;
                                henc.Save();

                            }
                        }
                        MessageBox.Show("Hoja de Carga guardada correctamente.");
                    }
                }
            }
        }
    }
}
