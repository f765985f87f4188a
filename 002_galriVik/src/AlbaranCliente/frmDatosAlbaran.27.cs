/*
 * Event handlers for a customer delivery note form that change its stored data and then refresh
 * the form. They recalculate line costs, change the business unit on the header or on one line,
 * change the agent, import reader or history lines, and open the work orders or registered pieces
 * linked to a line. Almost every handler uses the id in the first row of
 * albaranClienteDS.ERP_ALBARAN_CLIENTE, so that row must exist. The id_departamento field holds
 * the header business unit, with -1 meaning none. Changes are saved through entity objects first,
 * and then recargar_albaran reloads the form from the database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Data;
using System.Windows.Forms;
using galriVik.AlbaranCliente;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;
using EntitySpaces.Interfaces;
using ControlFormulario;
using BusinessObjects;
using galriVik.Genericas;
using System.Data.OleDb;
using Ionic.Zip;
using KeyData = TiendaComun.KeyData;


namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        /// <summary>
        /// Reprices every line of the current note from the database and saves. Chapter lines,
        /// CODIGOVARIOS lines and lines with AlbcliLineaTasa equal to 2 are skipped. Lines tied to
        /// a retal movement take their prices from that movement's product. Breakdown articles get
        /// the quantity-weighted average of their repriced outgoing components, and all other lines
        /// are priced directly. The note's benefit and chapter totals are then recomputed from the
        /// saved costs.
        /// </summary>
        private void recalculaCostosToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A read-only note is left alone unless Existe_cfg finds multison.cfg, which lets the
            // recalculation run anyway.
            if (soloLectura && !Existe_cfg("multison.cfg")) return;

            // The progress bar is started on a helper thread before any work. FinalizarHilo(5000)
            // is called on both the success path and the exception path, so the bar closes either
            // way.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Costos, Espere."));

            try
            {

                ErpAlbaranClienteLineasCollection coll = new ErpAlbaranClienteLineasCollection();

                coll.Query.Where(coll.Query.AlbCliLineaAlbaranFk.Equal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id));

                // If the note has no lines, the loop and coll.Save are skipped, but
                // EstableceBeneficioMedio and RecalculaCapitulos below still run.
                if (coll.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas dt in coll)
                    {

                        if (dt.AlbcliLineaEsCapitulo.GetValueOrDefault() || dt.AlbCliLineaCodArticulo == EmpresaData.CODIGOVARIOS || dt.AlbcliLineaTasa == 2) continue;

                        // For retal lines, the cost comes from the product on the linked movement,
                        // not from the line's own article code. If that movement cannot be loaded,
                        // the line keeps its old costs. In both cases the continue bypasses the
                        // breakdown and direct pricing below.
                        if (dt.AlbclilineaMovRetal.HasValue)
                        {

                            ErpMovimiento movi = new ErpMovimiento();

                            if (movi.LoadByPrimaryKey(dt.AlbclilineaMovRetal.GetValueOrDefault()))
                            {

                                // Both prices are looked up in the line's own warehouse
                                // (AlbCliLineaCodAlmacen).
                                dt.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(movi.MovimientoCodigoProducto, dt.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioCosto);

                                dt.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(movi.MovimientoCodigoProducto, dt.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.CostoMedioEjercicio);
                            }

                            continue;
                        }

                        //Guardaremos primero los componentes pero solo para artículos desglose
                        if (ProductoCN.Articulo_Desglose(dt.AlbCliLineaCodArticulo))
                        {
                            ErpMovimientosComponentesCollection collmc = new ErpMovimientosComponentesCollection();
                            // Components are found by this line's id, so a breakdown line with no
                            // component rows keeps its previous costs.
                            collmc.Query.Where(collmc.Query.MovimientosComponentesLineaAlb.Equal(dt.AlbCliLineaId) & collmc.Query.MovimientosComponentesTipo.Equal(0)); //los movimientos de componentes son de salida

                            if (collmc.Query.Load())
                            {

                                // These are running totals of unit cost times quantity over all
                                // components. They are divided by the line quantity further down.
                                decimal costo = 0, costomedio = 0;

                                foreach (ErpMovimientosComponentes cd in collmc)
                                {

                                    // VARIOS and chapter components keep the cost already stored
                                    // on them. They only add to the totals.
                                    if (TiendaComun.EmpresaData.CODIGOVARIOS == cd.MovimientosComponentesCodarticulo || TiendaComun.EmpresaData.CODIGOCAPITULO == cd.MovimientosComponentesCodarticulo)
                                    {
                                        costo += cd.MovimientosComponentesCosto.GetValueOrDefault() * cd.MovimientosComponentesCantidad.GetValueOrDefault();

                                        costomedio += cd.MovimientosComponentesCostoMedio.GetValueOrDefault() * cd.MovimientosComponentesCantidad.GetValueOrDefault();

                                    }
                                    else
                                    {

                                        // Other components are repriced in the parent line's
                                        // warehouse before being added. The new prices are written
                                        // back to the component rows.
                                        cd.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(cd.MovimientosComponentesCodarticulo, dt.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioCosto);

                                        cd.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(cd.MovimientosComponentesCodarticulo, dt.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.CostoMedioEjercicio);

                                        costo += cd.MovimientosComponentesCosto.GetValueOrDefault() * cd.MovimientosComponentesCantidad.GetValueOrDefault();

                                        costomedio += cd.MovimientosComponentesCostoMedio.GetValueOrDefault() * cd.MovimientosComponentesCantidad.GetValueOrDefault();


                                    }

                                }

                                // Component prices are saved here, one line at a time. The parent
                                // line's cost is only saved later, by coll.Save after the loop.
                                collmc.Save();

                                //ahora guaramos la cabecera proporcional
                                try
                                {
                                    // Example: two components of quantity 2 at 3.50 and quantity 1
                                    // at 5 give costo 12. With a line quantity of 4, the unit cost
                                    // is 3.00, rounded to DECIMALESCOMPRAS places with halves away
                                    // from zero. A quantity of 0 makes the decimal division throw,
                                    // and the empty catch then leaves the line's previous costs
                                    // while the components stay saved.
                                    costo = Math.Round(costo / dt.AlbCliLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                                    costomedio = Math.Round(costomedio / dt.AlbCliLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                                    dt.AlbCliLineaPrecioCosto = costo;

                                    dt.AlbCliLineaCostoMedio = costomedio;
                                }
                                catch
                                {

                                }
                            }
                        }
                        else
                        {

                            // VARIOS lines were already skipped above, so in practice this test
                            // keeps chapter-coded lines from being repriced.
                            if (EmpresaData.CODIGOVARIOS != dt.AlbCliLineaCodArticulo && EmpresaData.CODIGOCAPITULO != dt.AlbCliLineaCodArticulo)
                            {
                                dt.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(dt.AlbCliLineaCodArticulo, dt.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioCosto);

                                dt.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(dt.AlbCliLineaCodArticulo, dt.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.CostoMedioEjercicio);
                            }
                        }
                    }


                    // A single save writes all the modified lines after the loop.
                    coll.Save();

                }

                // These run only after the costs are persisted, so benefit and chapter totals are
                // based on the new values.
                EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                RecalculaCapitulos(-1, false);

                hilo.FinalizarHilo(5000);

            }
            catch (Exception ex)
            {
                hilo.FinalizarHilo(5000);
                // The message is shown after the progress bar is closed, so it is not hidden
                // behind the bar.
                MessageBox.Show("Error inexperado: " + ex.Message);
            }

        }



        /// <summary>
        /// Saves the extended data for the header and reloads the note before showing the
        /// confirmation.
        /// </summary>
        private void button1_Click_3(object sender, EventArgs e)
        {
            Guarda_Bussines_Datos_Ampliados(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            mbox.msgbox("Datos Ampliados Guardados Correctamente", false);
        }

        /// <summary>
        /// Acts only on saved notes. It compares the business unit stored on the header with
        /// id_departamento, treating null as -1, and does nothing when they match. If the note has
        /// lines, the user must confirm: Yes saves the header and reloads, while No restores the
        /// previous unit in id_departamento and the text boxes. A note without lines is saved
        /// without asking.
        /// </summary>
        private void edtdepar_Validated(object sender, EventArgs e)
        {
            if (!bNuevo)
            {
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count > 0)
                {
                    ErpAlbaranCliente alb=new ErpAlbaranCliente();
                    // The header is read from the database, not from the dataset, so the
                    // comparison is against the persisted unit.
                    alb.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    int valorcabecera = -1;

                    if (alb.AlbaranclienteIdDepartamento.HasValue)
                        valorcabecera = alb.AlbaranclienteIdDepartamento.GetValueOrDefault();

                    if (valorcabecera == id_departamento) return;

                    string mensaje = "";
                    // -1 means no business unit was chosen, so the lines will fall back to the
                    // general unit.
                    if (id_departamento == -1)
                    {
                        mensaje = "No se ha seleccionado ninguna Unidad de Negocio, El sistema cargará la unidad de negocio de ámbito general en los Artículos del Documento. ¿ Desea Continuar?";
                    }
                    else
                    {
                        mensaje = "Se ha Cambiado la unidad de negocio, El Sistema Reiniciará los Departamentos de las Lineas del Documento, con la unidad de negocio Introducida. ¿ Deseas Continuar ?";
                    }

                    if (mbox.msgbox(mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        //guardamos la cabecera
                        guarda_datos_bussines_cabecera(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                        recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                        return;
                    }
                    else
                    {
                        // The stored unit is put back and the fields are refilled, or cleared when
                        // there was none.
                        id_departamento = valorcabecera;
                        if (id_departamento != -1)
                            rellena_datos_departamento(id_departamento);
                        else
                        {
                            edtdepar.Text = "";
                            edtnombredep.Text = "";
                        }
                    }
                }
                else
                {
                    //guardamos la cabecera
                    guarda_datos_bussines_cabecera(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                }

            }
        }

        /// <summary>
        /// Assigns a business unit to the selected line only. This is allowed only while the header
        /// has no unit (edtdepar is empty). The dialog opens on the parent unit of the line's
        /// current department. A composite income department is built from the chosen unit, the
        /// article and the VAT percentage. An expense department is also set when the line has a
        /// movement other than -1, or when madera is set and the article is a wood article. A
        /// return of -1 from either lookup is stored as null.
        /// </summary>
        private void btndepartamentoalb_Click(object sender, EventArgs e)
        {
            if (bindingSourceVistaAlbaranLineas.Current != null)
            {
                if (edtdepar.Text.Trim() != "")
                {//no se permite introducir parciales, o inicialmente todos o no se deja modificar
                    MessageBox.Show("No se Pueden Definir Unidades de Negocio Parciales Si el Documento ya esta relacionado con una unidad de negocio");
                    return;
                }

                ErpVistaAlbaranClienteLineas linea = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;

                ErpAlbaranClienteLineas blin = new ErpAlbaranClienteLineas();

                // The line is reloaded as an entity by its id so that it can be edited and saved,
                // because the grid binds to a view object.
                blin.LoadByPrimaryKey(linea.AlbCliLineaId.GetValueOrDefault());

                int dep2 = TiendaNegocio.Departamentos.unidad_de_negocio_padre(blin.AlbclilineaDepartamentoFk.GetValueOrDefault());
                Departamentos.FrmModificaDepartamento fr = new Departamentos.FrmModificaDepartamento(dep2);
                fr.modo = 1;
                if (fr.ShowDialog() == DialogResult.OK)
                {

                    // A departamento of 0 from the dialog means no unit. The else branch repeats
                    // the same steps using -1 as the unit.
                    if (fr.departamento != 0)
                    {
                        int depcom = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(fr.departamento, blin.AlbCliLineaCodArticulo, blin.AlbCliLineaPorcIVA.GetValueOrDefault());

                        if (depcom != -1)
                            blin.AlbclilineaDepartamentoFk = depcom;
                        else
                            blin.AlbclilineaDepartamentoFk = null;

                        if ((blin.AlbCliLineaMovimientoFk.HasValue && blin.AlbCliLineaMovimientoFk != -1) || (madera && OrdenCN.articulo_madera(blin.AlbCliLineaCodArticulo)))
                        {
                            int depcomC = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(fr.departamento, blin.AlbCliLineaCodArticulo, false, blin.AlbCliLineaPorcIVA.GetValueOrDefault());

                            if (depcomC != -1)
                                blin.AlbclilineaDepartamentoGastoFk = depcomC;
                            else
                                blin.AlbclilineaDepartamentoGastoFk = null;
                        }


                        // The line is saved before Actualiza_Unidad_Negocio_Desglose runs, which
                        // then carries the unit to the line's breakdown using the line id.
                        blin.Save();


                        ProductoCN.Actualiza_Unidad_Negocio_Desglose(fr.departamento, blin.AlbCliLineaId.GetValueOrDefault());
                    }
                    else
                    {
                        int depcom = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, blin.AlbCliLineaCodArticulo, blin.AlbCliLineaPorcIVA.GetValueOrDefault());

                        if (depcom != -1)
                            blin.AlbclilineaDepartamentoFk = depcom;
                        else
                            blin.AlbclilineaDepartamentoFk = null;

                        if ((blin.AlbCliLineaMovimientoFk.HasValue && blin.AlbCliLineaMovimientoFk != -1) || (madera && OrdenCN.articulo_madera(linea.AlbCliLineaCodArticulo)))
                        {
                            int depcomC = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, blin.AlbCliLineaCodArticulo, false, blin.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (depcomC != -1)
                                blin.AlbclilineaDepartamentoGastoFk = depcomC;
                            else
                                blin.AlbclilineaDepartamentoGastoFk = null;
                        }
                        blin.Save();

                        ProductoCN.Actualiza_Unidad_Negocio_Desglose(-1, blin.AlbCliLineaId.GetValueOrDefault());
                    }
                }
                // The dialog is disposed whatever result it returned.
                fr.Dispose();

            }
        }

        /// <summary>
        /// Changes the business unit of the whole note from a dialog that starts with no selection.
        /// After confirmation, 0 is mapped to -1 and stored in id_departamento. The unit fields are
        /// refilled or cleared, and the header is then saved and the note reloaded so the lines
        /// pick up the new unit.
        /// </summary>
        private void cambiarDepartamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Departamentos.FrmModificaDepartamento fr = new Departamentos.FrmModificaDepartamento(0);
            if (fr.ShowDialog() == DialogResult.OK)
            {
                string mensaje = "";
                if (fr.departamento == 0)
                {
                    mensaje = "No se ha seleccionado ninguna Unidad de Negocio, El sistema cargará la unidad de negocio de Ámbito General en los Artículos del Documento. ¿ Desea Continuar?";
                }
                else
                {
                    mensaje = "Se ha Cambiado la Unidad de Negocio, El Sistema Reiniciará la Unidad de Negocio de las Lineas del Documento, con la unidad de negocio Introducida. ¿ Deseas Continuar ?";
                }
                if (mbox.msgbox(mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    int dep = fr.departamento;

                    if (dep == 0)
                        dep = -1;

                    id_departamento = dep;
                    if (id_departamento != -1)
                        rellena_datos_departamento(id_departamento);
                    else
                    {
                        edtdepar.Text = "";
                        edtnombredep.Text = "";
                    }

                    //guardamos la cabecera
                    guarda_datos_bussines_cabecera(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                    recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                }
            }
            fr.Dispose();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Changes the note's agent, but only on saved notes. New notes get a message instead. An
        /// empty code from the selector means nothing was picked. The existing commissions must be
        /// deleted first, and if Eliminar_comisiones returns false the user is told they are
        /// already settled and nothing changes. The selected code is parsed with int.Parse, so a
        /// code that is not numeric throws.
        /// </summary>
        private void cambiaDependienteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!bNuevo)
            {

                    string dependiente = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes, false, false);
                    if (dependiente != "")
                    {
                        // The row is taken from the header binding source and is used only for its
                        // id.
                        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                        if (mbox.msgbox("¿ Deseas Cambiar el Agente al Albarán?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            //primero borramos sus comisiones si es posible...
                            if (TiendaNegocio.DependientesCN.Eliminar_comisiones(row.albaranCliente_Id))
                            {

                                ErpAlbaranCliente alb = new ErpAlbaranCliente();
                                alb.LoadByPrimaryKey(row.albaranCliente_Id);
                                alb.AlbaranClienteAgenteFk = int.Parse(dependiente);
                                alb.Save();

                                // Commissions are recalculated after the new agent is saved, using
                                // the current user's dependiente (mainSGI.DependActual).
                                AlbaranClienteCN.Actualiza_Comisiones_Dependiente(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id,mainSGI.DependActual);

                                // The reload comes before CargaAgente, so the agent display reads
                                // the refreshed header.
                                recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                CargaAgente();

                            }
                            else
                            {
                                mbox.msgbox("Imposible realizar operación las comsiones ya están Liquidadas", false);

                            }
                        }
                    }
            }
            else
                MessageBox.Show("Docuemento no Guardado, Cambie el dependiente en la cabecera");
        }

        /// <summary>
        /// Imports codes read by a barcode reader. The result and fr.leidas are read after the
        /// dialog has closed and been disposed. If the user confirms, the codes are copied to the
        /// current user's clipboard store. The paste handler is then called directly with its menu
        /// item as sender, so the usual paste path inserts the lines.
        /// </summary>
        private void importarLíneasDelLectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.frmimportapistola fr = new Genericas.frmimportapistola();
            fr.ShowDialog();
            fr.Dispose();

            if (fr.DialogResult == DialogResult.OK)
            {
                if (MessageBox.Show("¿Desea importar los artículos obtenidos del lector?", "Importa Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                        
                    if (PortaPapeles.copia_portapapeles_lector(mainSGI.UsuarioActual, fr.leidas))
                    {

                        pegarLíneasDelPortapapelesToolStripMenuItem_Click(pegarLíneasDelPortapapelesToolStripMenuItem, new EventArgs());
                    }
                    else
                    {

                        // copia_portapapeles_lector returning false means some code was rejected,
                        // and in that case nothing is pasted.
                        MessageBox.Show("Hay errores en los códigos leidos, importación cancelada");
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes id_departamento, passed by ref, from the current series and agent code
        /// whenever the agent field is validated.
        /// </summary>
        private void tCodAgente_Validated(object sender, EventArgs e)
        {

            inicializa_departamento(albaranCliente_SerieTextBox.Text, tCodAgente.Text, ref id_departamento);

        }

        /// <summary>
        /// Adds lines chosen from the customer's history. Read-only notes do nothing, and notes in
        /// the rental series only get a message. The checks run in order: form validation, agent
        /// present, series present, date within the working year and, when KeyData.Soy_Syvavo is
        /// set, customer code present. The first check that fails stops the handler.
        /// </summary>
        private void cargarHistorialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!soloLectura)
            {
                if (!es_alquiler)
                {
                    if (!Validate()) return;

                    if (tCodAgente.Text.Trim() == "")
                    {
                        mbox.msgbox("Debe introducir un código de Agente", false);
                        return;
                    }

                    if (albaranCliente_SerieTextBox.Text == "")
                    {
                        mbox.msgbox("Debe especificar una serie válida", false);
                        return;
                    }

                    // The year of the picked date is turned into text and compared with
                    // Funciones.WorkYear as strings.
                    if (DateTime.Parse(albaranCliente_FechaDateTimePicker.Text).Year.ToString() != Funciones.WorkYear)
                    {
                        mbox.msgbox("La fecha no pertenece al ejercicio actual", false);
                        return;
                    }

                    if (KeyData.Soy_Syvavo)
                        if (albaranCliente_CodClienteTextBox.Text.Trim() == "")
                        {
                            mbox.msgbox("Debe introducir un código de cliente", false);
                            return;
                        }

                    FrmHistorialLineaAlb hist = new FrmHistorialLineaAlb(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);

                    if (hist.ShowDialog() == DialogResult.OK)
                    {
                        // For a new note, the form is saved without closing only when
                        // inserta_lineas_historial reports that at least one line was inserted.
                        bool insertadas = inserta_lineas_historial(hist.lineas);

                        if (bNuevo & insertadas)
                        {
                            guardar_sin_salir();
                        }
                    }
                    hist.Dispose();
                }
                else mbox.msgbox("Imposible realizar la operación sobre serie alquiler", false);
            }
        }

        /// <summary>
        /// Opens the work order for the selected line, which is only possible when the line came
        /// from an order line. For a wood article, the order is found directly by the order line in
        /// PedLineaTableroFk, and the board order form opens. Otherwise the order-type suborder for
        /// that order line is found first, followed by the master order that points to it. If any
        /// lookup fails to load, nothing is shown.
        /// </summary>
        private void btnordentrabajo_Click(object sender, EventArgs e)
        {
            if (bindingSourceVistaAlbaranLineas.Current != null)
            {
                ErpVistaAlbaranClienteLineas linea = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;

                if (linea.AlbCliLineaPedidoLineaId.HasValue)
                {

                    if (OrdenCN.articulo_madera(linea.AlbCliLineaCodArticulo))
                    {
                        ErpOrdenTrabajo ot = new ErpOrdenTrabajo();
                        ot.Query.Where(ot.Query.PedLineaTableroFk.Equal(linea.AlbCliLineaPedidoLineaId.GetValueOrDefault()));
                        if (ot.Query.Load())
                        {
                            Orden.FrmNuevaOrdenTablero frot = new Orden.FrmNuevaOrdenTablero(ot.IdOrden.GetValueOrDefault());
                            DialogResult er = frot.ShowDialog();
                            frot.Dispose();
                            // An Abort result from the board order form hides this button.
                            if (er == DialogResult.Abort)
                            {
                                btnordentrabajo.Visible=false;
                            }
                        }
                    }
                    else
                    {//sino, está en la tabla suborden
                        ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();
                        sub.Query.Where(sub.Query.LineaDocFk.Equal(linea.AlbCliLineaPedidoLineaId.GetValueOrDefault()) & sub.Query.TipoDoc.Equal((int)TipoDocOrden.Pedido));
                        if (sub.Query.Load())
                        {
                            //ahora en teoría hay que ejecutar la orden máster
                            ErpOrdenTrabajo ot = new ErpOrdenTrabajo();
                            ot.Query.Where(ot.Query.SubOrdenFk.Equal(sub.IdSuborden.GetValueOrDefault()));
                            if (ot.Query.Load())
                            {
                                Orden.FrmNuevaOrden frot = new Orden.FrmNuevaOrden(ot.IdOrden.GetValueOrDefault());
                                frot.ShowDialog();
                                frot.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows, without editing, the pieces registered for the selected line. Unlike the work
        /// order button, this suborder is keyed by the delivery note line id and the delivery note
        /// document type. The line entity, the suborder and its consumption records are passed to
        /// FrmRegistraPiezas. The result of loading the consumptions is not checked, so an empty
        /// collection can be passed.
        /// </summary>
        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            if (bindingSourceVistaAlbaranLineas.Current != null)
            {
                ErpVistaAlbaranClienteLineas linea = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;

                ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();

                sub.Query.Where(sub.Query.LineaDocFk.Equal(linea.AlbCliLineaId.GetValueOrDefault()) & sub.Query.TipoDoc.Equal((int)TipoDocOrden.Albaran));
                if (sub.Query.Load())
                {
                    ErpAlbaranClienteLineas blin = new ErpAlbaranClienteLineas();
                    blin.LoadByPrimaryKey(linea.AlbCliLineaId.GetValueOrDefault());

                    ErpConsumoSubOrdenCollection col = new ErpConsumoSubOrdenCollection();
                    col.Query.Where(col.Query.SubOrdenFk.Equal(sub.IdSuborden.GetValueOrDefault()));
                    col.Query.Load();


                    Orden.FrmRegistraPiezas fr = new Orden.FrmRegistraPiezas(blin, sub, col);
                    // no_edicion is set before ShowDialog, so the pieces form opens in view-only
                    // mode.
                    fr.no_edicion = true;
                    fr.ShowDialog();
                    fr.Dispose();
                }
            }
        }


    }
}
