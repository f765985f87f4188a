/*
 * Handles the buttons, menus and filter fields of the service-installment grid: printing
 * certificates for resolved reviews, changing their certificate date, generating payment notices
 * grouped by client, saving and restoring grid layouts, and validating the client-range and
 * serial-number filters. The three batch handlers share one pattern. Each requires a non-empty
 * collection and at least one selected row, then expands the selection through obtener_hijos_grid.
 * It reloads every record from the database by the Id shown in the grid and sorts it into a group
 * before acting. After work that can change data, the grid is reloaded with recargaConFiltro while
 * HiloDeCarga shows a progress form, and FinalizarHilo(5000) is called on both the success and the
 * failure path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ControlFormulario;
using DevExpress;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using System.Collections.Generic;
using TiendaDatos;
using System.IO;
using DevExpress.XtraGrid.Columns;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;
using System.Data;
using DevExpress.XtraReports.UI;


namespace galriVik.Servicios
{
    public partial class FrmVencimientosServicios : ControlFormulario.FormBase
    {
        /// <summary>
        /// Prints certificates for the selected installments, but only when every one of them is
        /// resolved and has a certificate date; otherwise it lists the offending Ids and prints
        /// nothing.
        /// </summary>
        private void btnimprimircertificados_Click(object sender, EventArgs e)
        {
            // All three counts must be positive: records loaded, rows visible after filtering, and
            // rows selected. Otherwise only the generic message at the end is shown.
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                // igual marks that some record is not resolved; noavisados and noResueltos collect
                // the Ids for each failure kind, each one prefixed with " - " and followed by a
                // line break.
                bool igual = false;
                //este booleano es para ver si esta todo con revisiones aceptadas
                bool avisadoTodo = false;

                string noavisados = "";
                string noResueltos = "";

                // Ids that pass both checks, in the order of nuevaselec; the report and the client
                // lookup further down use this list.
                List<int> sel = new List<int>();

                BusinessObjects.ErpVencimientosServicios datosseleccionado1 = new BusinessObjects.ErpVencimientosServicios();

                // Row handles of the selection; obtener_hijos_grid turns them into nuevaselec, and
                // each entry is then used as a row handle to read the "Id" cell.
                int[] rows = gridView1.GetSelectedRows();

                List<int> nuevaselec = new List<int>();
                Genericas.Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref nuevaselec);

                for (int i = 0; i < nuevaselec.Count; i++)
                {
                    BusinessObjects.ErpVencimientosServicios revisiones = new BusinessObjects.ErpVencimientosServicios();
                    // The Id is taken from the cell's display text and parsed as an int, and the
                    // record is reloaded so the checks use stored values rather than what the grid
                    // shows.
                    revisiones.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));

                    BusinessObjects.ErpServicios datosServi = new BusinessObjects.ErpServicios();
                    // Loads the service the installment belongs to through its ServicioCltFk.
                    datosServi.LoadByPrimaryKey(revisiones.ServicioCltFk.Value);

                    //si se puede imprimir el certificado
                    if (revisiones.Resuelto.HasValue && revisiones.Resuelto.Value == true && revisiones.FechaCertificado != null)
                    {
                        //que rellene la lista con los elementos seleccionados en orden ascendente
                        sel.Add(revisiones.Id.Value);
                    }
                    else
                    {
                        // Classification of a record that fails: with no date and not resolved it
                        // goes into both lists; with no date only it goes into noavisados; with a
                        // date but not resolved it goes into noResueltos. For example, Id 7 with
                        // no date and Resuelto false sets both flags.
                        if(revisiones.FechaCertificado == null && revisiones.Resuelto.Value == false)
                        {
                            avisadoTodo = true;
                            noavisados += " - " + Convert.ToString(revisiones.Id.Value) + "\n\r ";
                            igual = true;
                            noResueltos += " - " + Convert.ToString(revisiones.Id.Value) + "\n\r ";
                        }
                        else
                        {
                            if(revisiones.FechaCertificado == null)
                            {
                                avisadoTodo = true;
                                noavisados += " - " + Convert.ToString(revisiones.Id.Value) + "\n\r ";
                            }
                            else
                            {
                                if(revisiones.Resuelto.Value == false)
                                {
                                    igual = true;
                                    noResueltos += " - " + Convert.ToString(revisiones.Id.Value) + "\n\r ";
                                }
                            }
                        }
                    }
                }

                // Unresolved records take precedence. If the selection has Id 3 unresolved and Id
                // 5 without a date, only the unresolved message is shown, listing just " - 3".
                if (igual)
                {
                    MessageBox.Show("Imposible imprimir el certificado. En la selección existen revisiones NO RESUELTAS, Revise las revisiones de las siguientes cuotas: \n\r " + noResueltos);
                }
                else
                {
                    if (avisadoTodo)
                    {
                        MessageBox.Show("Imposible Generar el Certificado. En la selección existen revisiones Con Fecha de Certificado no establecida, Revise las revisiones de las siguientes cuotas: \n\r " + noavisados);
                    }
                    else
                    {
                        // sel can still be empty here if nuevaselec came back empty, since no
                        // failure flag is then set either.
                        if (sel.Count == 0)
                        {
                            MessageBox.Show("No hay revisiones seleccionadas, en la selección");
                        }
                        else
                        {
                            //aqui montaremos la colección con la que acabará el planning de certificados
                            BusinessObjects.ErpVencimientosServiciosCollection datosaimprimir = new BusinessObjects.ErpVencimientosServiciosCollection();
                            //busco los datos
                            datosaimprimir.CustomCargarVencimientosGeneradorInformesCertificado(sel);

                            //con esto creo el informe
                            galriVik.Informes2.Servicios.VencimientosServicios nuevainforme = new galriVik.Informes2.Servicios.VencimientosServicios();
                    
                           //Le asigno la collección que he creado
                           nuevainforme.DataSource = datosaimprimir;

                                //aqui le doy al formulario de imprimir el informe que creé y le paso el nombre simbolico del que no imprimiré
                                Informes2.ImprimirInforme previsualizarInforme = new Informes2.ImprimirInforme(nuevainforme, "Vencimientos_Servicios");

                            //con esto al clase imprimir le aplica un registro
                            BusinessObjects.ErpVencimientosServicios primeraSeleccionada = new BusinessObjects.ErpVencimientosServicios();
                            // The print form gets the client of the first Id in sel only, even
                            // when the selection covers several clients.
                            primeraSeleccionada.LoadByPrimaryKey(sel[0]);
                            // A null CltFk becomes 0 through GetValueOrDefault.
                            previsualizarInforme.clt_certificado = primeraSeleccionada.CltFk.GetValueOrDefault();

                                //y por último la abro
                                previsualizarInforme.ShowDialog();
                                // A form shown with ShowDialog is not disposed when it closes, so
                                // it is disposed explicitly here.
                                previsualizarInforme.Dispose();
                            }
                        }
                }
            }
            else
            {
                // Reached when the collection, the visible rows or the selection is empty.
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Sets a new certificate date on every selected installment after two confirmations and a
        /// date dialog. This is allowed only when every selected record is resolved.
        /// </summary>
        private void btncambio_Click(object sender, EventArgs e)
        {
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                // Answering No to either confirmation leaves the handler without any message.
                if (MessageBox.Show("¿Deseas Realizar el cambio de fecha a la certificación de las revisiones seleccionadas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if(MessageBox.Show("¿Estas seguro que desear realizar el cambio de fecha?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // In this method noavisados collects the Ids of unresolved records, joined
                        // with " - " and no line breaks.
                        bool igual = false;
                        string noavisados = "";

                        List<int> sel = new List<int>();

                        BusinessObjects.ErpVencimientosServicios datosseleccionado1 = new BusinessObjects.ErpVencimientosServicios();

                        int[] rows = gridView1.GetSelectedRows();

                        List<int> nuevaselec = new List<int>();
                        Genericas.Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref nuevaselec);

                        for (int i = 0; i < nuevaselec.Count; i++)
                        {
                            BusinessObjects.ErpVencimientosServicios revisiones = new BusinessObjects.ErpVencimientosServicios();
                            revisiones.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));

                            BusinessObjects.ErpServicios datosServi = new BusinessObjects.ErpServicios();
                            // Follows the chain installment → service → master service → service
                            // type, using .Value of each foreign key to load the next record.
                            datosServi.LoadByPrimaryKey(revisiones.ServicioCltFk.Value);

                            //obtenemos datos que necesitamos del servicio
                            BusinessObjects.ErpMaestroServicios datosMaestroServicio = new BusinessObjects.ErpMaestroServicios();
                            datosMaestroServicio.LoadByPrimaryKey(datosServi.ServicioFk.Value);
                            BusinessObjects.ErpTipoServicios datosTipoServicio = new BusinessObjects.ErpTipoServicios();
                            datosTipoServicio.LoadByPrimaryKey(datosMaestroServicio.TipoServicioFk.Value);

                            //si se puede cambiar la fecha del certificado
                            if (revisiones.Resuelto == true)
                            {
                                //que rellene la lista con los elementos seleccionados en orden ascendente
                                sel.Add(revisiones.Id.Value);
                            }
                            else
                            {
                                // GetValueOrDefault turns null into false, so both null and false
                                // count as unresolved here.
                                if (!revisiones.Resuelto.GetValueOrDefault())
                                {
                                    igual = true;
                                    noavisados += " - " + Convert.ToString(revisiones.Id.Value);
                                }
                            }
                        }

                        //si hubo errores lo dejamos aqui
                        if (igual)
                        {
                            MessageBox.Show("Imposible imprimir el certificado. En la selección existen revisiones NO RESUELTAS, Revise las revisiones de las siguientes cuotas: \n\r " + noavisados);
                        }
                        else
                        {
                            // As in the certificate print, sel is empty only when the expanded
                            // selection itself was empty.
                            if (sel.Count == 0)
                            {
                                MessageBox.Show("No hay revisiones seleccionadas, en la selección");
                            }
                            else
                            {
                                // Assigned only in the OK branch; the other branch returns, so the
                                // variable is definitely set before the update loop.
                                String fechaAConvertir;

                                // The dialog is built with a title and two -1 arguments, and its
                                // fecha property is read only after it closes with OK.
                                FrmFechaCertificado pAcepto = new FrmFechaCertificado("Cambio de Fecha Certificado", -1, -1);
                                pAcepto.ShowDialog();

                                //si da aceptar 
                                if(pAcepto.DialogResult == DialogResult.OK)
                                {
                                    //obtenemos la fecha
                                    fechaAConvertir = pAcepto.fecha;
                                    //y cerramos el formulario de FechaCertificado
                                    pAcepto.Dispose();
                                }
                                else
                                {
                                    //si no mostramos mensaje
                                    MessageBox.Show("No se ha elegido una fecha válida para la certificación. Proceso cancelado");
                                    //y cerramos el formulario FechaCertificado
                                    pAcepto.Dispose();
                                    //y retornamos todo
                                    return;
                                }

                                //creamos un objeto de la clase
                                BusinessObjects.ErpVencimientosServicios holaclase = new BusinessObjects.ErpVencimientosServicios();

                                //recorremos la lista para cambiar la fecha
                                for (int i = 0; i < sel.Count; i++)
                                {
                                    // One object is reused for every Id, so QueryReset clears the
                                    // previous query state before each load.
                                    holaclase.QueryReset();
                                    holaclase.LoadByPrimaryKey(sel[i]);

                                    //aqui hacemos el cambio
                                    holaclase.FechaCertificado = Convert.ToDateTime(fechaAConvertir);
                                    // Each record is saved on its own, so if a later Save fails,
                                    // the earlier records keep their new date.
                                    holaclase.Save();

                                }

                                // Reloads the grid with the current filters so the new dates are
                                // shown.
                                HiloNuevoCN hcn = new HiloNuevoCN();
                                hcn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Cuotas de Servicios."));
                                try
                                {
                                    recargaConFiltro();
                                    hcn.FinalizarHilo(5000);

                                }
                                catch
                                {
                                    hcn.FinalizarHilo(5000);
                                    // On a reload failure the date-range fields are cleared before
                                    // the message is shown.
                                    editini.Text = "";
                                    editfin.Text = "";
                                    MessageBox.Show("error de filtro");
                                }

                            }
                        }
                    }
                    
                }
            }
            else
                MessageBox.Show("Imposible Realizar la operación");
        }

        void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hands the current view, the configuration menu, listaConfiguraciones_Click_1 as the
        /// click handler and an empty string to guardaRegilla.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1,listaConfiguraciones,new System.EventHandler ( listaConfiguraciones_Click_1),"");
        }

        /// <summary>
        /// Restores a saved grid layout from a configuration menu item whose Tag holds the
        /// configuration's numeric key as text.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem pMenu = (ToolStripMenuItem)sender;
            
            // An item with a null Tag does nothing at all, not even clearing the check marks.
            if (pMenu.Tag != null)
            {

                {
                    // All items are unchecked first; an item whose Tag is an empty string
                    // therefore leaves the menu with nothing checked.
                    foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                    {
                        item.Checked = false;
                    }

                    if (pMenu.Tag.ToString() != "")
                    {
                        // Fills the user table for the current login from EmpresaData.Usuario.
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA UsDat = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        UsuarioDS DatosUsuario = new UsuarioDS();
                        UsDat.FillByLogin(DatosUsuario.ERP_USUARIO, EmpresaData.Usuario);

                        ConfiguracionRejillaDS DatosConfig = new ConfiguracionRejillaDS();
                        // The Tag text is parsed as an int and used as the configuration key.
                        ConfiguracionRejillaCN.ObtenerConfiguracion(DatosConfig, int.Parse(pMenu.Tag.ToString()));

                        // The layout is stored as bytes in the first row's layout column and is
                        // wrapped in a MemoryStream for RestoreLayoutFromStream.
                        MemoryStream stream = new MemoryStream((byte[])DatosConfig.ERP_CONFIGURACION_REJILLA.Rows[0][DatosConfig.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                        this.gridView1.RestoreLayoutFromStream(stream);

                        BusinessObjects.ErpConfiguracionRejilla er = new BusinessObjects.ErpConfiguracionRejilla();
                        // After the layout is restored, the record's ConfiguracionRejillaRow
                        // value, when present, sets both the row height and the footer panel
                        // height.
                        if (er.LoadByPrimaryKey(int.Parse(pMenu.Tag.ToString())))
                        {
                            if (er.ConfiguracionRejillaRow.HasValue)
                            {
                                gridView1.RowHeight = er.ConfiguracionRejillaRow.GetValueOrDefault();
                                gridView1.FooterPanelHeight = er.ConfiguracionRejillaRow.GetValueOrDefault();
                            }
                        }

                        // Only the clicked item ends up checked, and only after its layout has
                        // been applied.
                        pMenu.Checked = true;
                    }

                }
            }
        }

        /// <summary>
        /// Opens the grid's customization window for the user to show or hide columns.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// After the first load, narrows the grid to one contract (contrato_ven) or to a list of
        /// them (ids), keeping any filter already active.
        /// </summary>
        private void FrmVencimientosServicios_Shown(object sender, EventArgs e)
        {
            HiloNuevoCN hcn = new HiloNuevoCN();
            hcn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Cuotas de Servicios."));
            try
            {
                recargaConFiltro();
                hcn.FinalizarHilo(5000);

            }
            catch (Exception ex)
            {
                // DoEvents runs pending window messages after the progress form is finished and
                // before the error box appears.
                hcn.FinalizarHilo(5000);
                System.Windows.Forms.Application.DoEvents();
                MessageBox.Show("error inexperado:" + ex.Message);
            }


            // A contrato_ven other than -1 wins, and ids is ignored. With 42 and an active filter
            // "[X] = 1", the result is "[ServicioCltFk] = 42 AND [X] = 1".
            if (contrato_ven != -1)
            {
                if (gridView1.ActiveFilterString == "")
                    gridView1.ActiveFilterString = "[ServicioCltFk] = " + Convert.ToString(contrato_ven);
                else
                    gridView1.ActiveFilterString = "[ServicioCltFk] = " + Convert.ToString(contrato_ven) + " AND " + gridView1.ActiveFilterString;

            }
            else
            {
                // Builds an OR chain with no trailing OR. For ids [5, 7] the condition is "
                // [ServicioCltFk] =   5 OR  [ServicioCltFk] =   7".
                if (ids.Count > 0)
                {
                    string condNumsCli = "";
                    for (int j = 0; j < ids.Count; j++)
                    {
                        if (j != ids.Count - 1)
                            condNumsCli = condNumsCli + " [ServicioCltFk] =   " + Convert.ToString(ids[j]) + " OR ";
                        else
                            condNumsCli = condNumsCli + " [ServicioCltFk] =   " + Convert.ToString(ids[j]);
                    }

                    // The parentheses are needed because AND binds tighter than OR; without them
                    // the existing filter would join only the last id.
                    if (gridView1.ActiveFilterString == "")
                        gridView1.ActiveFilterString = condNumsCli;
                    else
                        gridView1.ActiveFilterString = "(" + condNumsCli + ") AND " + gridView1.ActiveFilterString;
                }
            }
        }
        /// <summary>
        /// Generates payment notices for the selected installments: it checks which are already
        /// notified, groups the chosen Ids by client, and opens the report with both the flat list
        /// and the groups.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {

            // Any exception in the whole process ends up in the single "Error: " message at the
            // end.
            try
            {
                if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("¿Deseas Generar el/los avisos de cobro a las cuotas seleccionadas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // enc tells whether the Id being grouped has found an existing group with
                        // the same client.
                        bool enc = false;

                        //creamos un objeto de la clase
                        BusinessObjects.ErpVencimientosServicios holaclase = new BusinessObjects.ErpVencimientosServicios();
                        // holaclase holds the Id being placed and holaclase2 the first Id of the
                        // group it is compared against.
                        BusinessObjects.ErpVencimientosServicios holaclase2 = new BusinessObjects.ErpVencimientosServicios();

                        //Se crean unas listas para guardar los códigos de los clientes y las cuotas correspondientes.
                        List<int> imprimirCuoSer = new List<int>();
                        List<int> imprimirCuoSer2 = new List<int>();
                        List<List<int>> clirepe = new List<List<int>>();

                        // avisarTodo stays true until the first already-notified record triggers
                        // the question; quiereAvisarTodo keeps the answer for all later notified
                        // records.
                        bool avisarTodo = true;
                        bool quiereAvisarTodo = false;

                        int[] rows = gridView1.GetSelectedRows();

                        List<int> nuevaselec = new List<int>();
                        Genericas.Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref nuevaselec);


                        for (int i = 0; i < nuevaselec.Count; i++)
                        {
                            BusinessObjects.ErpVencimientosServicios quieroImprimir = new BusinessObjects.ErpVencimientosServicios();
                            quieroImprimir.LoadByPrimaryKey( int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));

                            // Records not yet notified are always added. For notified ones, a
                            // single question decides for all of them: with Yes all are added,
                            // with No none are.
                            if (quieroImprimir.Avisado.HasValue && quieroImprimir.Avisado.Value == true)
                            {
                                //si hay algún avisado aqui le preguntamos si quiere que le avise de estos también
                                if (avisarTodo)
                                {
                                    avisarTodo = false;
                                    if(MessageBox.Show("Se ha detectado que exinten cuotas que ya están avisadas ¿Deseas avisarlos de todas formas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        quiereAvisarTodo = true;
                                        imprimirCuoSer.Add(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));
                                        imprimirCuoSer2.Add(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));
                                    }
                                    else
                                    {
                                        quiereAvisarTodo = false;
                                    }
                                }
                                //si ya ha preguntado pero me ha dicho que sí que lo añada
                                else
                                {
                                    if (quiereAvisarTodo)
                                    {
                                        imprimirCuoSer.Add(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));
                                        imprimirCuoSer2.Add(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));
                                    }
                                }
                            }
                            else
                            {
                                imprimirCuoSer.Add(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));
                                imprimirCuoSer2.Add(int.Parse(gridView1.GetRowCellDisplayText(nuevaselec[i], "Id")));
                            }
                        }

                        // Groups the chosen Ids by client. The first Id starts the first group and
                        // is removed from the working list.
                        if (imprimirCuoSer.Count > 0)
                        {
                            clirepe.Add(new List<int>());
                            clirepe[0].Add(imprimirCuoSer[0]);
                            imprimirCuoSer.RemoveAt(0);
                            int sermirar = 0;
                            int cermirar = 0;

                           
                            // Each remaining Id joins the first group whose first member has the
                            // same CltFk, or starts a new group. For Ids [10, 11, 12] with clients
                            // A, B, A the result is [[10, 12], [11]].
                            while (imprimirCuoSer.Count != 0)
                            {
                                enc = false;
                                sermirar = imprimirCuoSer[0];
                                holaclase.QueryReset();
                                holaclase.LoadByPrimaryKey(sermirar);

                                //para cada ser en clirepe miro si algún cliente ya está en alguna
                                for (int h = 0; h < clirepe.Count && enc==false; h++)
                                {
                                    cermirar = clirepe[h][0];
                                    
                                    holaclase2.QueryReset();
                                    // Both records are reloaded from the database for every
                                    // comparison.
                                    holaclase2.LoadByPrimaryKey(cermirar);
                                    if (holaclase.CltFk.Value == holaclase2.CltFk.Value)
                                    {
                                        clirepe[h].Add(sermirar);
                                        enc = true;
                                    }
                                }

                                if (!enc)
                                {
                                    //Si no está aniadimos un elm con el cli.
                                    clirepe.Add(new List<int>());
                                    int num = clirepe.Count - 1;
                                    clirepe[num].Add(sermirar);
                                }

                                // Removes the Id just placed; the loop ends when the working list
                                // is empty.
                                imprimirCuoSer.RemoveAt(0);
                            }


                            //aqui montaremos la colección con la que acabará el planning de certificados
                            BusinessObjects.ErpVencimientosServiciosCollection datosaimprimir = new BusinessObjects.ErpVencimientosServiciosCollection();
                                //busco los datos
                            datosaimprimir.CustomCargarVencimientosGeneradorInformes(imprimirCuoSer2);

                            //con esto creo el informe
                            galriVik.Informes2.Servicios.VencimientosServicios nuevainforme = new galriVik.Informes2.Servicios.VencimientosServicios();
                            //Le asigno la collección que he creado
                            nuevainforme.DataSource = datosaimprimir;

                            //aqui le doy al formulario de imprimir el informe que creé y le paso el nombre simbolico del que no imprimiré
                            Informes2.ImprimirInforme previsualizarInforme = new Informes2.ImprimirInforme(nuevainforme, "Vencimientos_Servicios");
                            //se le añade la lista
                            previsualizarInforme.vencimiento_Cli = clirepe;

                            //y por último la abro
                            previsualizarInforme.ShowDialog();
                            previsualizarInforme.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("No existen cuotas disponibles para el envío en la selección");
                            // When nothing is left to notify, the handler returns before the
                            // reload and the "Proceso terminado" message.
                            return;
                        }

                        // Reloads the grid after the print dialog closes, with the current
                        // filters.
                        HiloNuevoCN hcn = new HiloNuevoCN();
                        hcn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Cuotas de Servicios."));
                        try
                        {
                            recargaConFiltro();
                            hcn.FinalizarHilo(5000);

                        }
                        catch
                        {
                            hcn.FinalizarHilo(5000);
                            editini.Text = "";
                            editfin.Text = "";
                            MessageBox.Show("error de filtro");
                        }
                        // Shown even when the reload failed and its error message has already
                        // appeared.
                        MessageBox.Show("Proceso terminado");
                    }
                }
                else
                    MessageBox.Show("Imposible realizar la operación");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: "+ex.Message);
            }
        }
        /// <summary>
        /// Resets every filter field to its neutral value and then reloads through recarga instead
        /// of recargaConFiltro.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            editini.Text = "";
            editfin.Text = "";
            // 0 and 99999999 are the values the two client validators treat as no bound.
            editCltDesde.Text = "0";
            editCltHasta.Text = "99999999";
            // The validators are called directly with fresh event args. With the neutral values
            // each takes its else branch and sets its label to "Sin Cliente".
            this.editCltDesde_Validating(sender, new System.ComponentModel.CancelEventArgs());
            this.editCltHasta_Validating(sender, new System.ComponentModel.CancelEventArgs());
            editNumSerie.Text = "";

            HiloNuevoCN hcn = new HiloNuevoCN();
            hcn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Cuotas de Servicios."));
            try
            {
                recarga();
                hcn.FinalizarHilo(5000);
            }
            catch
            {
                hcn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

   

        /// <summary>
        /// An empty field or 0 means no lower client bound. A nonzero code must exist: if it does,
        /// its description is shown; if not, the field goes back to 0 and the event is cancelled.
        /// </summary>
        private void editCltDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editCltDesde.Text.Trim() != "" && int.Parse(editCltDesde.Text.Trim()) != 0)
            {
                e.Cancel = !ClienteCN.ExisteCodigo(editCltDesde.Text.Trim());
                if (!e.Cancel)
                {
                    lblDescCliente1.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                    // Outside startup, a valid lower bound is copied to the upper bound, so
                    // entering 123 narrows the range to client 123 alone.
                    if (iniciando == false)
                    {
                        editCltHasta.Text = editCltDesde.Text;
                        lblDescCliente2.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                    }
                }
                else
                {
                    editCltDesde.Text = "0";
                    lblDescCliente1.Text = "Sin Cliente";
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                editCltDesde.Text = "0";
                lblDescCliente1.Text = "Sin Cliente";
            }
        }
        /// <summary>
        /// An empty field or 99999999 means no upper bound. An unknown code clears the field and
        /// its label, unlike the lower bound, which falls back to 0.
        /// </summary>
        private void editCltHasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editCltHasta.Text.Trim() != "" && int.Parse(editCltHasta.Text.Trim()) != 99999999)
            {
                e.Cancel = !ClienteCN.ExisteCodigo(editCltHasta.Text.Trim());
                if (!e.Cancel)
                {
                    lblDescCliente2.Text = ClienteCN.ClienteToString(editCltHasta.Text.Trim());
                }
                else
                {
                    editCltHasta.Text = "";
                    lblDescCliente2.Text = "";
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                editCltHasta.Text = "99999999";
                lblDescCliente2.Text = "Sin Cliente";
            }
        }
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Picks the target field from the name of the active control's parent; any other name
            // matches no case and nothing happens.
            switch (this.ActiveControl.Parent.Name)
            {
                case "editCltDesde":
                    string pCodCliente = Genericas.Funciones_Estandar.Selecciona_cliente();
                    // An empty result from Selecciona_cliente leaves the field unchanged.
                    if (pCodCliente != "")
                    {
                        editCltDesde.Text = pCodCliente;
                    }
                    break;
                case "editCltHasta":
                    string pCodCliente1 = Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (pCodCliente1 != "")
                    {
                        editCltHasta.Text = pCodCliente1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the service-series picker; num_serie_sel equal to -1 means nothing was picked.
        /// </summary>
        private void bttBusqSerie_Click(object sender, EventArgs e)
        {
            FrmSeriesServicios pSeries = new FrmSeriesServicios(0, -1, false);
            pSeries.ShowDialog();
            pSeries.Dispose();
            if (pSeries.num_serie_sel != -1)
            {
                BusinessObjects.ErpServicios ser = new BusinessObjects.ErpServicios();
                ser.LoadByPrimaryKey(pSeries.num_serie_sel);
                // Uses the serial number, or the description when the serial number is null, the
                // same two columns editNumSerie_Validating searches.
                if (ser.NumSerie != null)
                    editNumSerie.Text = ser.NumSerie;
                else
                    editNumSerie.Text = ser.Descripcion;
            }
        }

        /// <summary>
        /// A non-empty value must match a service's NumSerie or Descripcion exactly after trimming;
        /// Top = 1 loads at most one row, which is enough to prove it exists.
        /// </summary>
        private void editNumSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editNumSerie.Text.Trim() != "")
            {
                BusinessObjects.ErpServicios comp = new BusinessObjects.ErpServicios();
                comp.Query.es.Top = 1;
                comp.Query.Where(comp.Query.NumSerie.Equal(editNumSerie.Text.Trim()) | comp.Query.Descripcion.Equal(editNumSerie.Text.Trim()));
                // When nothing matches, the field is cleared and validation is cancelled, so focus
                // stays on it.
                if (!comp.Query.Load())
                {
                    MessageBox.Show("No existe ningún servicio contratado con ese número de serie / referencia");
                    e.Cancel = true;
                    editNumSerie.Text = "";
                }
                else
                    e.Cancel = false;
            }
            else
                e.Cancel = false;
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// Opens the revisions list with the arguments -1, -1, -1, true and "", then reloads the
        /// grid with the current filters once the dialog closes.
        /// </summary>
        private void RevisionBtn_Click(object sender, EventArgs e)
        {
                    FrmListadoRevisiones pl = new FrmListadoRevisiones(-1, -1, -1, true, "");
                    pl.ShowDialog();
                    pl.Dispose();

                    HiloNuevoCN hcn = new HiloNuevoCN();
                    hcn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Cuotas de Servicios."));
                    try
                    {
                        recargaConFiltro();
                        hcn.FinalizarHilo(5000);

                    }
                    catch
                    {
                        hcn.FinalizarHilo(5000);
                        editini.Text = "";
                        editfin.Text = "";
                        MessageBox.Show("error de filtro");
                    }
        }

        private void editNumSerie_Validated(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same flow as RevisionBtn_Click, using the FrmListadoRevisionesNormal list.
        /// </summary>
        private void btnrevisionnormal_Click(object sender, EventArgs e)
        {
            FrmListadoRevisionesNormal pl = new FrmListadoRevisionesNormal(-1, -1, -1, true, "");
            pl.ShowDialog();
            pl.Dispose();

            HiloNuevoCN hcn = new HiloNuevoCN();
            hcn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Cuotas de Servicios."));
            try
            {
                recargaConFiltro();
                hcn.FinalizarHilo(5000);

            }
            catch
            {
                hcn.FinalizarHilo(5000);
                editini.Text = "";
                editfin.Text = "";
                MessageBox.Show("error de filtro");
            }
        }

        /// <summary>
        /// Return in a filter field is marked handled and calls mcontrol(1); the other filter
        /// fields below do the same.
        /// </summary>
        private void editini_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        private void editfin_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Return in the serial field calls mcontrol(1) like the date fields.
        /// </summary>
        private void editNumSerie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Return in the lower client bound calls mcontrol(1).
        /// </summary>
        private void editCltDesde_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Return in the upper client bound calls mcontrol(1).
        /// </summary>
        private void editCltHasta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

    }
    
}
