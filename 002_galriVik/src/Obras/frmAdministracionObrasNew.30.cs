/*
 * Event handlers for the works form: they open the work's planning and series dialogs, look up and
 * edit the business linked to the client, convert a typed material quantity, move selected lines
 * of the five detail grids to another work, manage the machinery and third-party grid layouts and
 * Excel exports, and set a cost on a third-party line. They share the form's state: id_obra and
 * BsObras.Current identify the work, campoCalculado remembers the last converted quantity, and
 * strmaquinaria/strtercero hold the default grid layouts. Each move handler follows the same
 * order: validate the selection, then collect the row ids, pick the target work, run
 * FrmCambiaApartados and reload.
 */
using ControlFormulario;
using BusinessObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        /// <summary>
        /// The entro_plannig flag stops this handler when the form was reached from the general
        /// planning. When comprueba_obra_cerrada() returns true and the work type is not -1, the
        /// user may create a planning that does not exist yet. Otherwise an existing planning can
        /// only be viewed.
        /// </summary>
        private void btnplanningobra_Click(object sender, EventArgs e)
        {
            if (entro_plannig)
            {
                mbox.msgbox("Regrese al Planning General de Obras. Imposible realizar la operación desde aqui", false);
                return;
            }


            ErpObras o = (ErpObras)BsObras.Current;
            if (comprueba_obra_cerrada() && o.ObraTipoObra != -1)
            {
                ErpTareasObrasCollection te = new ErpTareasObrasCollection();
                // The planning exists only if at least one task row has ObraFk equal to id_obra.
                // Load() returning false means there are none.
                te.Query.Where(te.Query.ObraFk == id_obra);
                if (!te.Query.Load())
                {
                    if (mbox.msgbox("¿ Deseas Crear el Planning de la Obra ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        FrmCreaPlaningObra fp = new FrmCreaPlaningObra(id_obra);
                        // The planning window opens only if the creation dialog ends with OK. A
                        // cancelled creation leaves the work without tasks.
                        if (fp.ShowDialog() == DialogResult.OK)
                        {
                            Frmplaning fpla = new Frmplaning(id_obra);
                            fpla.ShowDialog();
                            fpla.Dispose();
                        }
                        fp.Dispose();
                    }
                }
                else
                {
                    Frmplaning fpla = new Frmplaning(id_obra);
                    fpla.ShowDialog();
                    fpla.Dispose();
                }
            }
            else
            {
                // In this branch no creation is offered. A work without tasks only gets a message.
                ErpTareasObrasCollection te = new ErpTareasObrasCollection();
                te.Query.Where(te.Query.ObraFk == id_obra);
                if (!te.Query.Load())
                {
                    mbox.msgbox("La Obra no Dispone de un Planning Creado", false);
                }
                else
                {
                    Frmplaning fpla = new Frmplaning(id_obra);
                    fpla.ShowDialog();
                    fpla.Dispose();
                }
            }

        }

        /// <summary>
        /// Opens the series dialog for the current work, with -1 as its second argument. Any
        /// exception is swallowed, including the one from a null BsObras.Current, so the button
        /// then does nothing.
        /// </summary>
        private void btnadministracionseries_Click(object sender, EventArgs e)
        {
            try
            {
                ErpObras o = (ErpObras)BsObras.Current;
                FrmApartadoSeries fap = new FrmApartadoSeries(o.ObraId.GetValueOrDefault(), -1);
                fap.ShowDialog();
                fap.Dispose();
            }
            catch { }
        }

        private void edtnegocio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A client code is required. It must parse as an integer, because int.Parse is not
            // guarded here.
            if (Cliente_codigoTextBox.Text.Trim() != "")
            {
                Presupuestos.frmseleccionanegocios fse = new Presupuestos.frmseleccionanegocios(int.Parse(Cliente_codigoTextBox.Text.Trim()));
                fse.ShowDialog();
                fse.Dispose();
                // The dialog's negocio field is read after Dispose. A value of -1 means nothing
                // was chosen and leaves the field unchanged.
                if (fse.negocio != -1) edtnegocio.Text = fse.negocio.ToString();
            }
        }

        private void edtnegocio_Validated(object sender, EventArgs e)
        {
            if (edtnegocio.Text.Trim() != "")
            {
                try
                {
                    // This parse only checks the format. On failure the message is shown and the
                    // text stays as typed, with no lookup done.
                    int.Parse(edtnegocio.Text);
                }
                catch
                {
                    MessageBox.Show("Código de negocio incorrecto");
                    return;
                }

                // The lookup is filtered by both the business code and the client code. When no
                // match has an Id, the description field keeps its previous text.
                CrmNegocios n = TiendaNegocio.CRM.devuelve_negocio_x_codigo_x_cliente(int.Parse(edtnegocio.Text), Cliente_codigoTextBox.Text.Trim());
                if (n.Id != null)
                {
                    edfnombrenegocio.Text = n.Descripcion;
                }
            }
        }

        /// <summary>
        /// Unlike the validation handler, this lookup uses the business code alone and ignores the
        /// client. The edited business is saved only when the dialog returns OK.
        /// </summary>
        private void btnnegocio_Click(object sender, EventArgs e)
        {
            if (edtnegocio.Text.Trim() != "")
            {

                CrmNegocios n = TiendaNegocio.CRM.devuelve_negocio_x_codigo(int.Parse(edtnegocio.Text));
                if (n.Id != null)
                {
                    galriVik.CRM.frmnegocios fn = new CRM.frmnegocios(n);
                    fn.ShowDialog();
                    fn.Dispose();
                    if (fn.DialogResult == DialogResult.OK)
                    {
                        n = fn.negocio;
                        n.Save();
                    }
                }
            }
        }



        /// <summary>
        /// Reacts only to the numeric keypad plus key, converting the typed quantity in place.
        /// campoCalculado stores the last result, so pressing plus again on an already converted
        /// value does nothing. For example, with 12 units per box, 5 becomes 60.0000, and a second
        /// press finds 60 equal to campoCalculado and skips.
        /// </summary>
        private void edtcantmaterial_KeyDown(object sender, KeyEventArgs e)
        {
            int ESCALA_CALCULO = 100;
            if (e.KeyCode == Keys.Add)
            {
                decimal valor;
                valor = 0;
                try
                {
                    // Text that is not a valid decimal ends the handler at once, with the plus key
                    // suppressed.
                    valor = Convert.ToDecimal(edtcantmaterial.Text.Trim());
                }
                catch
                {
                    e.SuppressKeyPress = true;
                    return;
                }

                ErpProducto art = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(edtCodArtMaterial.Text.Trim());
                if (art != null)
                {
                    if (campoCalculado != valor)
                    {
                        // Without the TransformaAlbaran.cfg file the quantity is multiplied by the
                        // product's units per box. With it, the quantity is divided by the
                        // product's area.
                        if (!ControlFormulario.FormBase.Existe_cfg("TransformaAlbaran.cfg"))
                        {
                            if (art.ProductoUndsporcaja != 0)
                            {
                                try
                                {
                                    decimal.Parse(edtcantmaterial.Text);

                                    // Any parse or null-value error inside this try is swallowed.
                                    // The text is then left unconverted and campoCalculado is not
                                    // updated.
                                    decimal calculo = decimal.Parse(edtcantmaterial.Text) * art.ProductoUndsporcaja.Value;
                                    calculo = Math.Round(calculo, 4, MidpointRounding.AwayFromZero);
                                    edtcantmaterial.Text = calculo.ToString("n4");
                                    campoCalculado = calculo;
                                }
                                catch
                                {

                                }
                            }
                        }
                        else
                        {
                            if (art.ProductoDimensionAncho != 0 && art.ProductoDimensionAlto != 0)
                            {
                                decimal dato, resultado;
                                // Both dimensions are divided by ESCALA_CALCULO before being
                                // multiplied. For example, 250 and 120 give 2.5 × 1.2 = 3.0; a
                                // quantity of 10 then gives 10 / 3 = 3.33, which Ceiling rounds up
                                // to 4.0000.
                                dato = (art.ProductoDimensionAncho / ESCALA_CALCULO * (art.ProductoDimensionAlto / ESCALA_CALCULO)).Value;
                                dato = Math.Round(dato, 4, MidpointRounding.AwayFromZero);
                                resultado = Math.Round(Math.Ceiling(decimal.Parse(edtcantmaterial.Text.Trim()) / dato), 4, MidpointRounding.AwayFromZero);
                                edtcantmaterial.Text = resultado.ToString("n4");
                                campoCalculado = resultado;
                            }
                        }
                    }
                }
                // Suppressing the key here stops the plus sign from being typed into the box. This
                // applies even when no product matches the code.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Moves the selected material lines to another work. Pending edits are saved by
        /// guardar_obra first, and the move is abandoned if that returns false.
        /// </summary>
        private void cambiarObraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewMaterial.SelectedRowsCount == 0)
            {
                return;
            }

            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }

            if (!guardar_obra()) return;

            if (gridControlMaterial.Enabled)
            {
                int i;
                int[] rows = gridViewMaterial.GetSelectedRows();
                List<int> lista = new List<int>();
                // Ids are read from the display text of the id column, so that column must show a
                // plain integer for each selected row.
                for (i = 0; i < gridViewMaterial.SelectedRowsCount; i++)
                {
                    string codigoRegistro = Convert.ToInt32(gridViewMaterial.GetRowCellDisplayText(rows[i], colId)).ToString();
                    lista.Add(Convert.ToInt32(codigoRegistro));
                }

                if (lista.Count > 0)
                {
                    galriVik.FacturasProv.frmSeleccionaObra fso = new FacturasProv.frmSeleccionaObra();
                    fso.ShowDialog();
                    fso.Dispose();

                    int cod_nuevo_apartado = 0;

                    // -1 from the selector means no work was picked. The move is cancelled with a
                    // message.
                    if (fso.seleccionado != -1)
                    {
                        cod_nuevo_apartado = fso.seleccionado;
                    }
                    else
                    {
                        mbox.msgbox("Obra no Seleccionada", false);
                        return;
                    }

                    // The kind argument 1 marks material lines; the sibling handlers pass 2 to 5
                    // for the other grids.
                    FrmCambiaApartados fm = new FrmCambiaApartados(lista, 1);
                    fm.obra_nueva = cod_nuevo_apartado;
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        // After a confirmed move the grid is reloaded and the work record is
                        // fetched again by id_obra. The bindings and summary are then refreshed so
                        // the totals reflect the lines that left.
                        Recarga_Materiales(true);
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    fm.Dispose();
                }
            }

        }

        /// <summary>
        /// Same sequence as the material move, for the labour grid, with kind 2 and a reload
        /// through Recarga_ManoObra(true).
        /// </summary>
        private void cambiaObraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewManoObra.SelectedRowsCount == 0)
            {
                return;
            }


            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }

            if (!guardar_obra()) return;

            if (gridControlManoObra.Enabled)
            {
                int i;
                int[] rows = gridViewManoObra.GetSelectedRows();
                List<int> lista = new List<int>();
                for (i = 0; i < gridViewManoObra.SelectedRowsCount; i++)
                {
                    string codigoRegistro = Convert.ToInt32(gridViewManoObra.GetRowCellDisplayText(rows[i], colId1)).ToString();

                    lista.Add(Convert.ToInt32(codigoRegistro));
                }

                if (lista.Count > 0)
                {
                    galriVik.FacturasProv.frmSeleccionaObra fso = new FacturasProv.frmSeleccionaObra();
                    fso.ShowDialog();
                    fso.Dispose();

                    int cod_nuevo_apartado = 0;

                    if (fso.seleccionado != -1)
                    {
                        cod_nuevo_apartado = fso.seleccionado;
                    }
                    else
                    {
                        mbox.msgbox("Obra no Seleccionada", false);
                        return;
                    }

                    FrmCambiaApartados fm = new FrmCambiaApartados(lista, 2);
                    fm.obra_nueva = cod_nuevo_apartado;
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_ManoObra(true);
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    fm.Dispose();
                }
            }
        }


        /// <summary>
        /// Same sequence for the machinery grid, with kind 3. Recarga_Maquinaria takes no argument.
        /// </summary>
        private void cambiarObraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gridViewMaquinaria.SelectedRowsCount == 0)
            {
                return;
            }

            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }

            if (!guardar_obra()) return;

            if (gridControlMaquinaria.Enabled)
            {
                int i;
                int[] rows = gridViewMaquinaria.GetSelectedRows();
                List<int> lista = new List<int>();
                for (i = 0; i < gridViewMaquinaria.SelectedRowsCount; i++)
                {
                    string codigoRegistro = Convert.ToInt32(gridViewMaquinaria.GetRowCellDisplayText(rows[i], colId2)).ToString();

                    lista.Add(Convert.ToInt32(codigoRegistro));
                }

                if (lista.Count > 0)
                {
                    galriVik.FacturasProv.frmSeleccionaObra fso = new FacturasProv.frmSeleccionaObra();
                    fso.ShowDialog();
                    fso.Dispose();

                    int cod_nuevo_apartado = 0;

                    if (fso.seleccionado != -1)
                    {
                        cod_nuevo_apartado = fso.seleccionado;
                    }
                    else
                    {
                        mbox.msgbox("Obra no Seleccionada", false);
                        return;
                    }

                    FrmCambiaApartados fm = new FrmCambiaApartados(lista, 3);
                    fm.obra_nueva = cod_nuevo_apartado;
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_Maquinaria();
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    fm.Dispose();
                }
            }
        }

        /// <summary>
        /// Moves expense lines with kind 4. Unlike the other move handlers, it neither checks the
        /// closed-work permission nor saves the work before the move.
        /// </summary>
        private void cambiaObraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gridViewgasto.SelectedRowsCount == 0)
            {
                return;
            }

            if (gridControlGasto.Enabled)
            {
                int i;
                int[] rows = gridViewgasto.GetSelectedRows();
                List<int> lista = new List<int>();
                for (i = 0; i < gridViewgasto.SelectedRowsCount; i++)
                {
                    string codigoRegistro = Convert.ToInt32(gridViewgasto.GetRowCellDisplayText(rows[i], colId3)).ToString();

                    lista.Add(Convert.ToInt32(codigoRegistro));
                }

                if (lista.Count > 0)
                {
                    galriVik.FacturasProv.frmSeleccionaObra fso = new FacturasProv.frmSeleccionaObra();
                    fso.ShowDialog();
                    fso.Dispose();

                    int cod_nuevo_apartado = 0;

                    if (fso.seleccionado != -1)
                    {
                        cod_nuevo_apartado = fso.seleccionado;
                    }
                    else
                    {
                        mbox.msgbox("Obra no Seleccionada", false);
                        return;
                    }

                    FrmCambiaApartados fm = new FrmCambiaApartados(lista, 4);
                    fm.obra_nueva = cod_nuevo_apartado;
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_Gastos(true);
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    fm.Dispose();
                }
            }
        }



        /// <summary>
        /// Same sequence for third-party lines, with kind 5 and ids taken from colidtercero.
        /// </summary>
        private void cambiarObraToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (gridViewTercero.SelectedRowsCount == 0)
            {
                return;
            }
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }

            if (!guardar_obra()) return;

            if (gridControlTercero.Enabled)
            {
                int i;
                int[] rows = gridViewTercero.GetSelectedRows();
                List<int> lista = new List<int>();
                for (i = 0; i < gridViewTercero.SelectedRowsCount; i++)
                {
                    string codigoRegistro = Convert.ToInt32(gridViewTercero.GetRowCellDisplayText(rows[i], colidtercero)).ToString();

                    lista.Add(Convert.ToInt32(codigoRegistro));
                }

                if (lista.Count > 0)
                {
                    galriVik.FacturasProv.frmSeleccionaObra fso = new FacturasProv.frmSeleccionaObra();
                    fso.ShowDialog();
                    fso.Dispose();

                    int cod_nuevo_apartado = 0;

                    if (fso.seleccionado != -1)
                    {
                        cod_nuevo_apartado = fso.seleccionado;
                    }
                    else
                    {
                        mbox.msgbox("Obra no Seleccionada", false);
                        return;
                    }

                    FrmCambiaApartados fm = new FrmCambiaApartados(lista, 5);
                    fm.obra_nueva = cod_nuevo_apartado;
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_Terceros(true);
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    fm.Dispose();
                }
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Saves the current machinery layout. listaConfiguraciones_Click_maquinaria is
            // registered as the handler for picking a saved layout from
            // listaconfiguracionmaquinaria.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridViewMaquinaria, this.listaconfiguracionmaquinaria
               , new EventHandler(this.listaConfiguraciones_Click_maquinaria), "");
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            this.gridViewMaquinaria.ShowCustomization();
        }

        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores the default machinery layout from strmaquinaria while a progress window runs
        /// through HiloNuevoCN.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            HiloNuevoCN h = new HiloNuevoCN();
            h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridViewMaquinaria.RestoreLayoutFromStream(this.strmaquinaria);
                // Rewinding the stream after the restore lets the next restore read the layout
                // again from the start.
                this.strmaquinaria.Seek(0, System.IO.SeekOrigin.Begin);
                h.FinalizarHilo(5000);
            }
            catch
            {
                // The progress thread is finished on the error path as well, so the progress
                // window is closed whether or not the restore succeeds.
                h.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }


        private void exportarExcellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the machinery grid to Excel through the shared component helper.
            FuncionesComponentes.ExportaExcel(gridControlMaquinaria, false, "", true);
        }


        private void exportarExcellToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControlTercero, false, "", true);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Saves the third-party layout, registering listaConfiguraciones_Click_tercero as the
            // handler for picking a saved layout.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridViewTercero, this.listaConfiguracionesTercero
                     , new EventHandler(this.listaConfiguraciones_Click_tercero), "");
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            this.gridViewTercero.ShowCustomization();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            HiloNuevoCN h = new HiloNuevoCN();
            h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the default third-party layout from strtercero and rewinds that stream
                // for later use.
                this.gridViewTercero.RestoreLayoutFromStream(this.strtercero);
                this.strtercero.Seek(0, System.IO.SeekOrigin.Begin);
                h.FinalizarHilo(5000);
            }
            catch
            {
                h.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Sets a cost, typed in by the user, on the current third-party line. Any exception,
        /// including one from a missing current row, is swallowed silently.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {

            try
            {
                // Validate commits the focused control's pending edit before the bound current
                // rows are read.
                this.Validate();
                decimal ivp;
                ivp = 0;
                string ivp1 = galriVik.Genericas.InputBox.showInputBox("Asignar Importe A Línea", "Introduzca el Importe a Asignar", "", 5, true, false, false, false);

                // A null result from the input box means the user cancelled, so nothing changes.
                if (ivp1 != null)
                {
                    try
                    {
                        ivp = Convert.ToDecimal(ivp1);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else return;
                // The amount is rounded to two decimals away from zero, so 12.345 becomes 12.35.
                ivp = Math.Round(ivp, 2, MidpointRounding.AwayFromZero);

                ErpObrCargosTercero t = (ErpObrCargosTercero)bs_Terceros.Current;
                ErpObras o = (ErpObras)BsObras.Current;
               
                  // Fresh copies of the work and the line are loaded by primary key and changed,
                  // rather than the objects bound to the grids.
                  ErpObras os = new ErpObras();
                os.LoadByPrimaryKey(o.ObraId.GetValueOrDefault());

                // The third-party forecast of the work is reset before the new cost is applied.
                // The line's realised values are then recomputed using the bound row's Facturar
                // flag, with false when it is null.
                reinicia_previsto_Tercero(os);
                ErpObrCargosTercero tt = new ErpObrCargosTercero();
                tt.LoadByPrimaryKey(t.Id.GetValueOrDefault());
                tt.Costo = (ivp);

                refrescar_realizado_tercero_forzado(t.Facturar.GetValueOrDefault(), tt);
                tt.Save();
                // The third-party grid is reloaded from the saved data after the save, so it shows
                // the new cost.
                Recarga_Terceros(false);
                

            }
            catch
            {

            }


        }




    }
}
