/*
 * Lists rental delivery notes (albaranes) in a parent/child tree that is bound to an
 * ErpVistaAlquiler collection, and generates periodic notes from the rows the user selects.
 * Nothing is loaded until Shown opens the filter dialog: OK copies the dialog's values into the
 * filter fields and calls RecargaConFiltro, while Cancel closes the form. Load saves the tree's
 * initial layout into str, and "Desactivar Vista" later restores it. SelectionChanged copies the
 * tree selection into each row's Seleccionado field, which drives the designer's highlight for
 * unselected Tipo 1 rows. btngeneraperiodico_Click collects the selected rows, asks for a series
 * and date, counts billable days per line and creates one new note per source note.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using DevExpress.XtraPrinting;
using BusinessObjects;
using System.Xml.Linq;



namespace galriVik.Alquiler
{
    public partial class FrmListadoAlquiler : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the tree layout captured in Load, before Shown applies any saved view.
        /// desactivarVistaToolStripMenuItem_Click restores from it and rewinds it, so the stream
        /// stays usable for the life of the form.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();


        /// <summary>
        /// One dialog instance serves both Shown and tsbFiltro_Click, so its entered values persist
        /// between openings. Because it is a plain field, FrmListadoAlquiler_FormClosing disposes
        /// it.
        /// </summary>
        FrmFiltroAlquiler filtro_alquiler = new FrmFiltroAlquiler(true);
        // variables de filtrado
        private DateTime fecha_ini;
        private DateTime fecha_fin;
        private string cliente_ini;
        private string cliente_fin;
        /// <summary>
        /// 0 means no state filter. In RecargaConFiltro, 1 keeps Estado 0 rows and any other
        /// non-zero value keeps Estado 1 rows. btngeneraperiodico_Click also reads this field: when
        /// it is 3, excluye_final is never assigned.
        /// </summary>
        private int tipo = 0;
        /// <summary>
        /// These three flags start true, so when combined with tipo 0 the first reload takes the
        /// LoadAll branch; a true flag skips that criterion.
        /// </summary>
        private bool todos_clientes = true;
        private string serie = "";
        private bool todas_fechas = true;
        private bool todas_series = true;


        /// <summary>
        /// Only builds the controls; the data is loaded later, in FrmListadoAlquiler_Shown, after
        /// the filter dialog returns OK.
        /// </summary>
        public FrmListadoAlquiler()
        {
            InitializeComponent();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }


        private void bSalir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the dialog's primero flag to false, which the opening from Shown does not do. It
        /// then copies the nine filter values on OK. On Cancel, both the previous filter and the
        /// loaded rows stay unchanged.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            filtro_alquiler.primero=false;
            if (filtro_alquiler.ShowDialog() == DialogResult.OK)
            {
                tipo = filtro_alquiler.tipo;
                fecha_ini = filtro_alquiler.fecha_ini;
                fecha_fin = filtro_alquiler.fecha_fin;
                cliente_ini = filtro_alquiler.cliente_ini;
                cliente_fin = filtro_alquiler.cliente_fin;
                todos_clientes = filtro_alquiler.todos_clientes;
                serie = filtro_alquiler.serie;
                todas_fechas = filtro_alquiler.todas_fechas;
                todas_series = filtro_alquiler.todas_series;
                // Reloads first, so that MoveFirst and ExpandAll act on the new nodes rather than
                // on the old ones.
                RecargaConFiltro();
                treeList1.MoveFirst();
                treeList1.ExpandAll();

            }
        }

        /// <summary>
        /// Runs before Shown applies any saved configuration, so str captures the designer layout.
        /// The seek back to 0 lets the first restore read from the start.
        /// </summary>
        private void FrmListadoAlquiler_Load(object sender, EventArgs e)
        {

            treeList1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // leer configuración correspondiente:
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Wired to each entry of listaConfiguraciones through the delegate passed in Shown and
            // in guardarVista. A null Tag does nothing at all. An empty Tag unchecks every entry
            // without loading a layout. Any other Tag must parse as an int configuration id.
            if (item.Tag != null)
            {
                // desmarcar todas las configuraciones;
                foreach (ToolStripMenuItem mnu in listaConfiguraciones.DropDownItems)
                {
                    mnu.Checked = false;
                }

                // la propiedad tag indica el número de configuración IdConfiguracion
                if (item.Tag.ToString() != "")
                {
                    // leemos la configuración:
                    UsuarioDSTableAdapters.UsuarioDA usuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                    // The user dataset is filled here from EmpresaData.Usuario; the layout itself
                    // comes only from ds.
                    UsuarioDS usuarioDS = new UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();

                    // Fills ds for that id. The layout is then read as XML bytes from the first
                    // row, so a missing row makes Rows[0] throw.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(item.Tag.ToString()));

                    // This local str hides the field str, so restoring a saved view leaves the
                    // default-layout stream untouched.
                    System.IO.MemoryStream str =
                           new System.IO.MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    treeList1.RestoreLayoutFromStream(str);
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Consulta y recarga el origen de datos del grid con los datos especificados en el filtro.
        /// </summary>
        private void RecargaConFiltro()
        {
            // Works on the designer's collection instance that bindingSource1 is bound to, so
            // whatever is loaded here is what the tree shows.
            ErpVistaAlquilerCollection Coll = erpVistaAlquilerCollection1;

            // Clears the conditions from the previous reload; without it, repeated refreshes would
            // stack old filters onto the new ones.
            Coll.QueryReset();

            // With no active criterion, every row is loaded through LoadAll. Otherwise each active
            // criterion adds its own Where call before the single Load at the end.
            if (todos_clientes && todas_series && todas_fechas && tipo == 0) // se pueden cargar todos los albaranes:
            {
                Coll.Query.OrderBy(Coll.Query.Fecha.Ascending, Coll.Query.Tipo.Ascending);
                Coll.LoadAll();
            }
            else
            {
                if (!todos_clientes)
                {
                    // Client range is inclusive at both ends: cliente_ini "100" and cliente_fin
                    // "200" keep codes from 100 through 200.
                    Coll.Query.Where(Coll.Query.CodigoCliente.GreaterThanOrEqual(cliente_ini) & Coll.Query.CodigoCliente.LessThanOrEqual(cliente_fin));
                }
                if (!todas_series)
                {
                    // Compares against Seriepadre rather than Serie.
                    Coll.Query.Where(Coll.Query.Seriepadre.Equal(serie));
                }
                if (!todas_fechas)
                {
                    // The end bound is fecha_fin plus one day, exclusive. For a range from day D1
                    // to day D2, this keeps Fechapadre >= D1 00:00 and < (D2+1) 00:00, so any time
                    // on D2 still counts.
                    Coll.Query.Where(Coll.Query.Fechapadre.GreaterThanOrEqual(fecha_ini) & Coll.Query.Fechapadre.LessThan(fecha_fin.AddDays(1)));
                }
                if(tipo != 0)
                {
                    // Estado 1 is also the value that btngeneraperiodico_Click rejects as
                    // "Finalizados".
                    if(tipo == 1)
                    {
                        Coll.Query.Where(Coll.Query.Estado.Equal(0));
                    }else Coll.Query.Where(Coll.Query.Estado.Equal(1));
                }



                // Both branches order by Fecha and then Tipo, so the order does not depend on
                // whether a filter is active.
                Coll.Query.OrderBy(Coll.Query.Fecha.Ascending, Coll.Query.Tipo.Ascending);
                Coll.Query.Load();
            }
            // Passing false tells the binding that only the data changed, not the schema, and
            // makes the tree rebind to the reloaded collection.
            bindingSource1.ResetBindings(false);
        }

        private void FrmListadoAlquiler_Shown(object sender, EventArgs e)
        {
            // Shows the filter before anything is loaded. On Cancel the form closes with no query
            // run.
            if (filtro_alquiler.ShowDialog() == DialogResult.OK)
            {
                tipo = filtro_alquiler.tipo;
                fecha_ini = filtro_alquiler.fecha_ini;
                fecha_fin = filtro_alquiler.fecha_fin;
                cliente_ini = filtro_alquiler.cliente_ini;
                cliente_fin = filtro_alquiler.cliente_fin;
                todos_clientes = filtro_alquiler.todos_clientes;
                serie = filtro_alquiler.serie;
                todas_fechas = filtro_alquiler.todas_fechas;
                todas_series = filtro_alquiler.todas_series;
                
                // Data is loaded first. Then the saved-view list is filled, the default view is
                // loaded and the grid configuration is applied; this order lets the list exist
                // before cargarCondefecto picks from it.
                RecargaConFiltro();

                Funciones_Estandar.rellenaListaConfiguraciones(this, treeList1, listaConfiguraciones, listaConfiguraciones_Click_1);
                Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
                Funciones_Estandar.Establece_Configuracion_Rejilla_Tree(treeList1);

                // Guarded because Nodes[0] would throw on an empty result. Deselecting the first
                // node keeps any row from starting out marked through SelectionChanged.
                if (treeList1.AllNodesCount > 0)
                {
                    treeList1.Nodes[0].Selected = false;
                    treeList1.ExpandAll();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Re-runs the query with the last accepted filter values; the filter dialog is not
        /// reopened.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            RecargaConFiltro();
            treeList1.MoveFirst();
            treeList1.ExpandAll();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the tree through the shared helper, together with its current columns and
            // layout.
            Funciones_Estandar.ExportaExcel(treeList1, true, "", true, true);
        }

        /// <summary>
        /// Passes the same list and click handler as Shown, so entries added after saving load
        /// views in the same way.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guardar la vista en la BBD;
            Funciones_Estandar.guardaRegilla(this, treeList1, listaConfiguraciones, listaConfiguraciones_Click_1);

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens the tree's column chooser, where the user can show or hide columns.
            treeList1.ColumnsCustomization();

        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window is started on a helper thread while the layout is restored.
            // FinalizarHilo is called on both paths so that the window is always closed.
            HiloNuevoCN Hilo = new HiloNuevoCN();
            Hilo.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
            try
            {
                // After restoring, the stream is rewound so the next "Desactivar Vista" can read
                // it again from the start.
                treeList1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                Hilo.FinalizarHilo(5000);
            }
            catch
            {
                try
                {
                    // Inside the catch, the rewind is attempted again on its own, so a failure
                    // there still lets the progress window close.
                    str.Seek(0, System.IO.SeekOrigin.Begin);
                }
                catch
                {

                }
                Hilo.FinalizarHilo(5000);
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            // Id -1 with modo_alquiler set opens the note form for a new rental note. The list is
            // not reloaded afterwards, so the new note appears only after Refrescar.
            AlbaranCliente.frmDatosAlbaran frmDatosAlbaran = new AlbaranCliente.frmDatosAlbaran(-1);
            frmDatosAlbaran.modo_alquiler = true;
            frmDatosAlbaran.ShowDialog();
            frmDatosAlbaran.Dispose();
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // Current is the row under the binding position. A null Id is passed as 0 through
            // GetValueOrDefault.
            if (bindingSource1.Current != null)
            {
                ErpVistaAlquiler alquiler = (ErpVistaAlquiler)bindingSource1.Current;

                galriVik.AlbaranCliente.frmDatosAlbaran frmDatosAlbaran;
                frmDatosAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(alquiler.Id.GetValueOrDefault());
                frmDatosAlbaran.ShowDialog();
                frmDatosAlbaran.Dispose();
            }
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.CollapseAll();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }




        /// <summary>
        /// treeList1.Nodes holds only top-level nodes, so only those become selected and their
        /// children do not. Each change fires SelectionChanged.
        /// </summary>
        private void seleecionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Establecemos el estado selecionado a true para todos lso nodos.

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList1.Nodes)
            {
                node.Selected = true;

            }

        }

        /// <summary>
        /// Clears two levels, the root nodes and their direct children; nodes nested deeper are not
        /// visited.
        /// </summary>
        private void quitarSelecciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Establecemos el estado selecionado a false para todos lso nodos.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList1.Nodes)
            {
                node.Selected = false;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodehijo in node.Nodes)
                {
                    nodehijo.Selected = false;
                }
            }
        }

        /// <summary>
        /// Copies the tree selection into Seleccionado, which the designer uses to tint Tipo 1 rows
        /// whose value is 0. Every row is set to 0 first; each selected node's Id, read from the
        /// colid display text, is then looked up in the binding source and set to 1.
        /// </summary>
        private void treeList1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (treeList1.Nodes.Count > 0)
                {
                    DevExpress.XtraTreeList.TreeListSelection seleccion = treeList1.Selection;
                    // establecemos a 0 lo seleccionado.
                    foreach (ErpVistaAlquiler row in bindingSource1)
                    {
                        row.Seleccionado = 0;
                    }

                    // Actualizamos las filas que estan fisicamente selecionadas.
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode fila in seleccion)
                    {
                        // If an Id is not found, Find returns -1 and the indexer throws. The empty
                        // catch then ends the update with only the marks set so far.
                        int posicion = bindingSource1.Find("Id", int.Parse(fila.GetDisplayText(colid)));
                        // seleccionamos la fila segun su id.
                        ErpVistaAlquiler row = (ErpVistaAlquiler)bindingSource1[posicion];
                        row.Seleccionado = 1;
                    }
                    // Repaints so that the format conditions re-evaluate against the new
                    // Seleccionado values.
                    treeList1.Refresh();
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Returns true only when an ErpDependientes record with that Codigo loads.
        /// </summary>
        private bool comprueba_usuario_es_dependiente(int codigo)
        {

            ErpDependientes dependiente = new ErpDependientes();
            dependiente.Query.Where(dependiente.Query.Codigo.Equal(codigo));
            if (dependiente.Query.Load())
            {
                return true;
            }
            return false;
        }

        private void btngeneraperiodico_Click(object sender, EventArgs e)
        {

            // Quantity given to every line whose product type is not "M".
            int UndsHorarios = 1; //para Alquiler A Horas siempre son 1 unidades tambien para alquileres diarios y mensuales.

            // If validation of the form fails, nothing is generated.
            if (!base.Validate())
            {
                return;
            }

            List<int> ids = new List<int>();

            // Only Tipo 1 rows are collected; other selected rows are skipped silently. A single
            // selected Tipo 1 row with Estado 1 cancels the whole action before anything is
            // generated. With no ids collected, the method ends without a message.
            DevExpress.XtraTreeList.TreeListSelection seleccion = treeList1.Selection;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode fila in seleccion)
            {

                int posicion = bindingSource1.Find("Id", int.Parse(fila.GetDisplayText(colid)));
                // seleccionamos la fila segun su id.
                ErpVistaAlquiler row = (ErpVistaAlquiler)bindingSource1[posicion];
                if (row.Tipo.GetValueOrDefault() == 1)
                {
                    if (row.Estado.GetValueOrDefault() == 1)
                    {
                        mbox.msgbox("Existen Finalizados en la Selección",false);
                        return;
                    }
                    else ids.Add(row.Id.GetValueOrDefault());
                }
            }

            if (ids.Count > 0)
            {
                if (mbox.msgbox("Deseas Generar Los Albaranes Periódicos de la Selección", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // selección de la Serie:
                    string serie_inicial = SeriesData.SERIEALBCLI;
                    // The starting series takes the last non-empty source. SERIEALBCLI is the
                    // base, serie_alquiler_facturacion overrides it, and the current dependiente's
                    // non-blank CodSerie overrides both.
                    if (SeriesCN.serie_alquiler_facturacion() != "")
                    {
                        serie_inicial = SeriesCN.serie_alquiler_facturacion();
                    }
                    //preguntar si el usuario es dependiente en caso de que dependiente por defecto:

                    if (comprueba_usuario_es_dependiente(mainSGI.DependActual))
                    {
                        // Loads the same dependiente record again in order to read its CodSerie.
                        ErpDependientes dependiente = new ErpDependientes();
                        dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                        if (dependiente.Query.Load())
                        {
                            if (dependiente.CodSerie != null && dependiente.CodSerie.Trim() != "")
                            {
                                serie_inicial = dependiente.CodSerie;
                            }
                        }
                    }



                    // petición de fecha y serie:
                    galriVik.Clientes.FrmObtenerDatosDoc FrmDatosDoc = new galriVik.Clientes.FrmObtenerDatosDoc(serie_inicial, -1, -1);
                    FrmDatosDoc.Alquiler = true;

                    Dictionary<string, string> DatosFactura = new Dictionary<string, string>();
                    // Cancelling the document dialog disposes it and stops before any note is
                    // touched.
                    if (FrmDatosDoc.ShowDialog() != DialogResult.OK) { MessageBox.Show("Proceso Cancelado"); FrmDatosDoc.Dispose(); return; }
                    DatosFactura = FrmDatosDoc.DatosFactura;
                    // DatosFactura must contain "Fecha" and "Serie". This code runs outside the
                    // try block, so a missing key or an unparsable date is not caught here.
                    DateTime Fecha = Convert.ToDateTime(DatosFactura["Fecha"]);


                    // A series for which estado_serie_alquiler(serie, 0) returns true is refused,
                    // so the user must choose a billing series.
                    if (SeriesCN.estado_serie_alquiler(DatosFactura["Serie"], 0))
                    {
                    mbox.msgbox("Proceso Cancelado, Serie es de Alquiler no es valida. introduce serie de facturación",false);
                        return;

                    }

                    // verificacion de valida las fechas generadas.

                    foreach (int id in ids)
                    {
                        ErpAlbaranCliente alb = new ErpAlbaranCliente();

                        // Every id is checked before any note is generated, so one bad date aborts
                        // the whole batch. For example, a note whose billing start is day 10 and a
                        // chosen date of day 9 aborts; the same day is allowed. A null start date
                        // becomes DateTime.MinValue and never fails.
                        if (alb.LoadByPrimaryKey(id))
                        {
                            if (Fecha.Date < alb.AlbaranclienteFechaAlquilerFac.GetValueOrDefault().Date)
                            {
                                mbox.msgbox("Imposible Generar un albarán Periodico Con Fecha Inferior a La fecha de inicio de Facturación. Revise Albarán ID: " + alb.AlbaranClienteId.GetValueOrDefault().ToString(), false);
                                FrmDatosDoc.Dispose();
                                return;
                            }
                        }
                    }

                    // The progress window stays open for the whole generation loop and is closed
                    // on success, on a missing product and in the catch.
                    HiloNuevoCN Hilo = new HiloNuevoCN();
                    Hilo.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Generando Albaran/es  Periódicos..."); });
                    try
                    {

                        // creamos la duplicidad con los datos obtenidos.
                        bool excluye_sabado = false;
                        // These flags are declared outside both loops and are assigned only for
                        // "M" lines. excluye_final is assigned only when tipo is not 3, so with
                        // tipo 3 it stays false.
                        bool excluye_domingo = false;
                        bool excluye_final = false;
                        bool excluye_festivo = false;

                        foreach (int idalbaran in ids)
                        {

                            ErpAlbaranCliente alb = new ErpAlbaranCliente();

                            if (alb.LoadByPrimaryKey(idalbaran))
                            {
                                // Every generated note receives the chosen series and date, with
                                // Pvp "0".
                                Dictionary<string, string> DatosAlbaran = new Dictionary<string, string>();
                                DatosAlbaran.Add("Serie", DatosFactura["Serie"]);
                                DatosAlbaran.Add("Fecha", DatosFactura["Fecha"]);
                                DatosAlbaran.Add("Pvp", "0");


                                // This local fecha_fin hides the filter field of the same name. It
                                // is the chosen document date and the last day of the billing
                                // range.
                                DateTime fecha_fin = DateTime.Parse(DatosFactura["Fecha"]);



                                //cargamos las ineas del albaran;
                                ErpVistaAlbaranClienteLineasCollection linea = new ErpVistaAlbaranClienteLineasCollection();
                                linea.QueryReset();
                                // Takes non-chapter lines that either have pending quantity or are
                                // not type "M", so "M" lines with nothing pending are left out.
                                linea.Query.Where(linea.Query.AlbCliLineaAlbaranFk.Equal(alb.AlbaranClienteId.GetValueOrDefault()) & linea.Query.AlbcliLineaEsCapitulo.Equal(false) &
                                    (linea.Query.Cantpendiente.NotEqual(0) |
                                    linea.Query.AlbCliLineaTipoProducto.NotEqual("M")));

                                linea.Query.OrderBy(linea.Query.AlbcliLineaOrdenCapitulo.Ascending, linea.Query.AlbCliLineaOrden.Ascending);
                                linea.Query.Load();
                                // procesamos para que queden dias según calendario:
                                bool cero_cantidad = true;
                                // The pending quantity becomes the rental units. If every line has
                                // 0, or null treated as 0, cero_cantidad stays true and no note is
                                // generated for this source.
                                foreach (ErpVistaAlbaranClienteLineas fila in linea)
                                {
                                    fila.AlbcliLineaUndesAlquiler = fila.Cantpendiente;
                                    if(fila.AlbcliLineaUndesAlquiler.GetValueOrDefault() != 0)
                                    {
                                        cero_cantidad = false;
                                    }
                                    //Obtenemos los dias que debe excluir:
                                    int dias_a_facturar = 0;
                                    // "M" lines are billed by days counted through the product's
                                    // calendar rules. Every other line gets UndsHorarios.
                                    if (fila.AlbCliLineaTipoProducto != null && fila.AlbCliLineaTipoProducto.ToUpper() == "M")
                                    {
                                        ErpConfigAlquilerCollection conf = new ErpConfigAlquilerCollection();
                                        ErpProducto pro = new ErpProducto();
                                        pro.Query.Where(pro.Query.ProductoCodigo.Equal(fila.AlbCliLineaCodArticulo));
                                        // If the product code is not found, the progress window
                                        // closes and the method returns. Notes already generated
                                        // for earlier ids remain, and the remaining ids are not
                                        // processed.
                                        if (!pro.Query.Load())
                                        {
                                            Hilo.FinalizarHilo(5000);
                                            return;
                                        }

                                        conf.Query.Where(conf.Query.ExcluyeProdFk.Equal(pro.ProductoId.GetValueOrDefault()));

                                        // Only the first matching configuration row is used.
                                        // Without a configuration, weekends and holidays count,
                                        // and the final day is excluded unless tipo is 3.
                                        if (conf.Query.Load())
                                        {
                                            excluye_sabado = conf[0].ExcluyeSabado.GetValueOrDefault();
                                            excluye_domingo = conf[0].ExcluyeDomingo.GetValueOrDefault();
                                            excluye_festivo = conf[0].ExcluyeFestivo.GetValueOrDefault();
                                            if(tipo != 3)  excluye_final = conf[0].ExcluyeDiaFinal.GetValueOrDefault();
                                            
                                        }
                                        else
                                        {
                                            excluye_sabado = false;
                                            excluye_domingo = false;
                                            excluye_festivo = false;
                                            if(tipo != 3) excluye_final = true;
                                        }
                                        //fecha de referencia la del albarán:

                                        for (DateTime dia = alb.AlbaranclienteFechaAlquilerFac.GetValueOrDefault(); dia <= fecha_fin; dia = dia.AddDays(1))
                                        {
                                            // Days run from the note's billing start to fecha_fin,
                                            // both inclusive. For example, with a start on a
                                            // Monday, a date on the following Monday and Saturday,
                                            // Sunday and final-day exclusion, the loop sees 8 days
                                            // and counts 5.
                                            bool excluido = false;

                                            // filtra los días:

                                            if (excluye_sabado)
                                            {
                                                // Once a day is excluded, the later checks are
                                                // skipped. This counts each day at most once and
                                                // avoids the holiday query for days already
                                                // excluded.
                                                if (Funciones.Dia_Sabado(dia.Date.DayOfWeek))
                                                {
                                                    excluido = true;
                                                }
                                            }
                                            if (excluye_domingo && !excluido)
                                            {
                                                if (Funciones.Dia_Domingo(dia.Date.DayOfWeek))
                                                {
                                                    excluido = true;
                                                }
                                            }
                                            if (excluye_festivo && !excluido)
                                            {
                                                ErpDiasFestivosCollection festivocoll = new ErpDiasFestivosCollection();
                                                // True means the day is a general holiday; this
                                                // query runs once per day that is still counted.
                                                if (festivocoll.CustomCargarFestivoGeneral(dia.Date))
                                                {
                                                    excluido = true;
                                                }
                                            }
                                            // The check compares full DateTime values, so it only
                                            // matches when the start date and the chosen date
                                            // carry the same time of day.
                                            if (excluye_final && !excluido)
                                            {
                                                if (dia == fecha_fin)
                                                {
                                                    excluido = true;
                                                }
                                            }
                                            if (!excluido) dias_a_facturar++;
                                        }
                                        // The count is never negative, so the else sets 0 for a
                                        // range with no counted days, such as one where every day
                                        // is excluded.
                                        if (dias_a_facturar > 0) fila.AlbCliLineaCantidad = dias_a_facturar;
                                        else fila.AlbCliLineaCantidad = 0;

                                    }else
                                    {
                                        fila.AlbCliLineaCantidad = UndsHorarios;
                                    }
                                }




                                if(!cero_cantidad)
                                {
                                    // Generates the new note with type 3 from the source note's
                                    // id, the filtered lines and the current dependiente. It then
                                    // updates the third party and the dependiente and distributor
                                    // commissions for that note.
                                    ErpVistaAlbaranClienteLineasCollection ine = linea;

                                    // generar abaran:
                                    ErpAlbaranCliente albcli = AlbaranClienteCN.Genera_Albaran_alquiler(alb.AlbaranClienteId.GetValueOrDefault(), DatosAlbaran, ine, 3, mainSGI.DependActual); //tipo 3 albarán periódico

                                    AlbaranClienteCN.Actualiza_tercero(albcli.AlbaranClienteId.GetValueOrDefault());

                                    // comisiones
                                    AlbaranClienteCN.Actualiza_Comisiones_Dependiente(albcli.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                                    AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(albcli.AlbaranClienteId.GetValueOrDefault());


                                    // When the new note carries a budget number, the budget is
                                    // matched by number, series and year, and its payments are
                                    // copied to the note.
                                    if (albcli.AlbaranClienteNumPresup.HasValue)
                                    {
                                        ErpPresupuesto pres = new ErpPresupuesto();
                                        pres.Query.Where(pres.Query.PresupuestoNum.Equal(albcli.AlbaranClienteNumPresup.GetValueOrDefault()) & pres.Query.PresupuestoSerie.Equal(albcli.AlbaranClienteSeriePresup) & pres.Query.PresupuestoEjercicio.Equal(albcli.AlbaranClienteEjercicioPresup));
                                        if (pres.Query.Load())
                                        {
                                            MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(pres.PresupuestoId.GetValueOrDefault(), albcli.AlbaranClienteId.GetValueOrDefault());
                                        }
                                    }
                                }
                            }
                        }
                        Hilo.FinalizarHilo(5000);
                        // The list is not reloaded here, hence the prompt to use Refrescar.
                        mbox.msgbox("Generación de Albaranes Periódicos Realizada. Refresque listado para actualizar la Información.", false);
                        FrmDatosDoc.Dispose();

                    }
                    catch (Exception ex)
                    {

                        // Any exception stops the loop and shows its message; notes generated
                        // before the failure remain.
                        Hilo.FinalizarHilo(5000);
                        System.Windows.Forms.MessageBox.Show("error inexperado, " + ex.Message);
                        return;
                    }
                }
            }
        }

        private void FrmListadoAlquiler_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The filter dialog is a field created with the form and not registered in components,
            // so it is disposed explicitly on close.
            filtro_alquiler.Dispose();
        }
    }
}
