/*
 * Handles saving the works record, the closed-state checks and the machinery-charge editing for
 * the works administration form. The save button first asks Primer_Cierre and
 * comprueba_obra_cerrada_permisos whether a closed work may be changed. It then calls
 * guardar_obra, which validates the fields, resolves the codes to foreign keys, persists the work
 * and, when it came from a budget, updates that budget. After a save it may offer to create the
 * planning, or close the form when it was opened from the planning. The machinery handlers share
 * the validando flag, which stops price recalculation and code lookups while the grid's Editar
 * action fills the inputs. The tab handler moves each page's panel and grid into the selected
 * page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.Data;
using DevExpress.XtraEditors;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.events;
using iTextSharp.text.pdf.codec;
using TiendaNegocioAlmacen;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        #region Funcionalidad Botones
        /// <summary>
        /// Guarda la obre , miramos primero si es correcta.
        /// </summary>
        private bool guardar_obra()
        {
            bool todook = true;

            // Validate() runs the controls' Validating handlers, including the machinery code
            // lookup, and stops the save if any of them cancels.
            if (!Validate())
            {
                return false;
            }
            if (editcodobra.Text.Trim() == "")
            {
                MessageBox.Show("Error, rellene el codigo de la obra");
                editcodobra.Focus();
                return false;
            }
            if (edtnumobra.Text.Trim() == "")
            {
                MessageBox.Show("Error, rellene el número de la obra");
                edtnumobra.Focus();
                return false;
            }

            if (Cliente_codigoTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Error, rellene el codigo de cliente");
                Cliente_codigoTextBox.Focus();
                return false;
            }
            else
            {
                // The account is only checked when at least one of the four bank parts has text,
                // so leaving all four empty saves a client with no account.
                if ((clibancoCodigoTextBox.Text.Trim() != "") || (clibancoOficinaTextBox.Text.Trim() != "") || (clibancoDCTextBox.Text.Trim() != "") || (clibancoCuentaTextBox.Text.Trim() != ""))
                {
                    if (!TiendaComun.Funciones.ValidaCodigoCuentaCliente(clibancoCodigoTextBox.Text, clibancoOficinaTextBox.Text, clibancoDCTextBox.Text, clibancoCuentaTextBox.Text))
                    {
                        MessageBox.Show("La cuenta introducida no es correcta", "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
            // The current bound ErpObras is changed in place, and EndEdit further down commits it
            // before Guarda_Obra persists it.
            ErpObras obrancho = (ErpObras)BsObras.Current;
            ErpDependientes Dependiente = new ErpDependientes();

            // int.Parse throws on text that is not numeric, so a technician code such as "12a"
            // raises an exception instead of showing a message.
            if (editcodtec.Text.Trim() != "")
            {
                Dependiente.Query.Where(Dependiente.Query.Codigo == int.Parse(editcodtec.Text.Trim()));
                Dependiente.Query.Load();
                obrancho.ResTecnicoFk = Dependiente.IdDependiente;
            }
            else
                obrancho.ResTecnicoFk = null;

            // The same ErpDependientes object is reused for the commercial lookup, so its query is
            // reset here to keep the technician's Where condition from being combined with the new
            // one.
            Dependiente.QueryReset();

            if (edtnegocio.Text.Trim() != "")
            {
                // When no business matches the code, n.Id is null and ObraNegocioFk keeps its
                // previous value rather than being cleared.
                CrmNegocios n = TiendaNegocio.CRM.devuelve_negocio_x_codigo(int.Parse(edtnegocio.Text));
                if (n.Id != null)
                    obrancho.ObraNegocioFk = n.Id.GetValueOrDefault();
            }
            else
                obrancho.ObraNegocioFk = null;

            if (edtcodcomer.Text.Trim() != "")
            {
                Dependiente.Query.Where(Dependiente.Query.Codigo == int.Parse(edtcodcomer.Text.Trim()));
                Dependiente.Query.Load();
                obrancho.ResComercialFk = Dependiente.IdDependiente;
            }
            else
                obrancho.ResComercialFk = null;

            // A department or classification id of zero or less means none is selected and is
            // stored as null.
            if (id_departamento > 0)
                obrancho.ObraIddepartamento = id_departamento;
            else
                obrancho.ObraIddepartamento = null;

            if (id_clasifica > 0)
                obrancho.ObraClasificacionFk = id_clasifica;
            else
                obrancho.ObraClasificacionFk = null;

            // Pending edits in the binding source must be committed before Guarda_Obra so that the
            // values set above are the ones saved.
            BsObras.EndEdit();

            Guarda_Obra();

            //actualizamos los datos del presupuesto.
            if (crea_desde_presupuesto)
            {
                // guardamos el id de la obra al presupeusto.
                ErpPresupuesto presu = new ErpPresupuesto();
                // The budget fields are only written when the load finds the budget; the work's
                // code and year are copied to it so the two stay linked.
                presu.LoadByPrimaryKey(id_presupuesto);
                if (presu.Query.Load())
                {
                    presu.PresupuestoNumobra = obrancho.ObraCodigo.GetValueOrDefault();
                    presu.PresupuestoEjercicioobra = obrancho.ObraEjercicio.ToString();

                    //actualizamos los totales del presupuesto
                    presu.PresupuestoPorcGarantia = obrancho.ObraPorcGarantia.GetValueOrDefault();
                    // The net total is the amount minus the guarantee share, rounded to 2 decimals
                    // away from zero; for an amount of 1234.57 at 5%, the share is 61.7285, which
                    // rounds to 61.73, giving 1172.84.
                    presu.PresupuestoTotalLiquido = presu.PresupuestoImporte.GetValueOrDefault() - Math.Round(presu.PresupuestoImporte.GetValueOrDefault() * (presu.PresupuestoPorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);

                    presu.Save();
                }
                // Clearing the flag keeps later saves of the same work from rewriting the budget.
                crea_desde_presupuesto = false;
            }
            // ResetBindings(false) refreshes the bound controls with the saved values without
            // reloading the schema.
            BsObras.ResetBindings(false);
            // A missing work type (null) or -1 counts as no type, and in that case both date
            // editors stay enabled.
            if ((obrancho.ObraTipoObra.GetValueOrDefault() != -1) && (obrancho.ObraTipoObra != null))
            {
                //comprobamos si el tipo de obra genera planning
                ErpVistaDetalleTipoObraCollection coleccion_src = new ErpVistaDetalleTipoObraCollection();

                ErpVistaDetalleTipoObraQuery query = coleccion_src.Query;
                query.Where(coleccion_src.Query.DetalleTipoObraFk == obrancho.ObraTipoObra.GetValueOrDefault()
                    && coleccion_src.Query.TipoTareaFinal== true);
                // Load returns true when at least one detail row of this work type is marked as a
                // final task, and only then are the two date editors disabled.
                if (coleccion_src.Query.Load())
                {
                    dateEdit4.Enabled = false;
                    dateEdit5.Enabled = false;
                }
                else
                {
                    dateEdit4.Enabled = true;
                    dateEdit5.Enabled = true;
                }
            }
            else
            {
                dateEdit4.Enabled = true;
                dateEdit5.Enabled = true;
            }
            return todook;
        }
        /// <summary>
        /// comprueba si la obra esta cerrada y si el usuario tiene permiso para modificar una obra cerrada
        /// </summary>
        private bool comprueba_obra_cerrada()
        {
            bool siguemos = true;

            // Returns false when the work is finalized in memory, whatever the user's permissions.
            // Otherwise, users without the permission are also checked against the stored state.
            ErpObras obrancho = (ErpObras)BsObras.Current;
            if (TiendaNegocio.EstadoObrasCN.Es_finalizado(obrancho.ObraEstadoFk.GetValueOrDefault()))
            {
                siguemos = false;
            }
            else
            {
                if (!ErpPermisosUsuarioCollection.tienepermiso(TiendaComun.UsuarioData.Id_Usuario, "MODIFICAR OBRA CERRADA"))
                {
                    ErpObras cerradaofenada = new ErpObras();
                    // The stored row is reloaded because the in-memory state may already have been
                    // edited away from the finalized state that is still in the database.
                    cerradaofenada.LoadByPrimaryKey(obrancho.ObraId.GetValueOrDefault());
                    if (TiendaNegocio.EstadoObrasCN.Es_finalizado(cerradaofenada.ObraEstadoFk.GetValueOrDefault()))
                    {
                        siguemos = false;
                    }

                }
            }

            return siguemos;
        }

        /// <summary>
        /// si el usuario no tiene permiso para modificar una obra cerrada, comprueba si la obra esta cerrada
        /// </summary>
        private bool comprueba_obra_cerrada_permisos()
        {
            bool siguemos = true;
            // Users who hold the "MODIFICAR OBRA CERRADA" permission always get true, so they can
            // edit closed works.
            if (!ErpPermisosUsuarioCollection.tienepermiso(TiendaComun.UsuarioData.Id_Usuario, "MODIFICAR OBRA CERRADA"))
            {
                ErpObras obrancho = (ErpObras)BsObras.Current;
                if (TiendaNegocio.EstadoObrasCN.Es_finalizado(obrancho.ObraEstadoFk.GetValueOrDefault()))
                {
                    siguemos = false;
                }
                else
                {
                    // Blocks the case where the record is closed in the database but has been
                    // reopened in the form: the in-memory check passes, but this reloaded copy
                    // still reports it as finalized.
                    ErpObras cerradaofenada = new ErpObras();
                    cerradaofenada.LoadByPrimaryKey(obrancho.ObraId.GetValueOrDefault());
                    if (TiendaNegocio.EstadoObrasCN.Es_finalizado(cerradaofenada.ObraEstadoFk.GetValueOrDefault()))
                    {
                        siguemos = false;
                    }

                }
            }
            return siguemos;
        }

        /// <summary>
        /// Comprueba si la obra guardada en la base de datos esta cerrada o no.
        /// </summary>
        private bool Primer_Cierre()
        {
            bool siguemos = true;
            // Only the stored record decides the result, so edits not yet saved in the form have
            // no effect here.
            ErpObras obrancho = (ErpObras)BsObras.Current;
            ErpObras cerradaofenada = new ErpObras();
            // A null ObraId becomes 0 here, and the lookup then uses key 0.
            cerradaofenada.LoadByPrimaryKey(obrancho.ObraId.GetValueOrDefault());
            if (TiendaNegocio.EstadoObrasCN.Es_finalizado(cerradaofenada.ObraEstadoFk.GetValueOrDefault()))
            {
                siguemos = false;
            }
            return siguemos;
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            // The save is refused only when the stored work is already closed and the user lacks
            // the permission; for a permitted user, comprueba_obra_cerrada_permisos returns true.
            if (Primer_Cierre() == false)
            {
                if (!comprueba_obra_cerrada_permisos())
                {
                    MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                    return;
                }
            }
            if (guardar_obra())
            {
                ErpObras obra = (ErpObras)BsObras.Current;
                // Planning is offered only after a successful save, when the work is still open,
                // has a work type, and the form was not opened from the planning.
                if (comprueba_obra_cerrada() && (obra.ObraTipoObra.GetValueOrDefault() != -1) && !entro_plannig)
                {
                    ErpTareasObrasCollection coleccion_src = new ErpTareasObrasCollection();
                    // The task lookup filters on the id_obra field, not on the current entity's
                    // ObraId.
                    coleccion_src.Query.Where(coleccion_src.Query.ObraFk == id_obra);
                    // The question is asked only when no tasks exist yet for the work, so a work
                    // that already has a planning is not asked again.
                    if (!coleccion_src.Query.Load())
                    {
                        DialogResult respuesta = mbox.msgbox("¿ Deseas Crear el Planning de la Obra ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                        if (respuesta == DialogResult.Yes)
                        {
                            //crearemos ahora los datos para el planning
                            var frm = new FrmCreaPlaningObra(id_obra);
                            // The planning viewer opens only when the creation dialog returns OK.
                            // Each dialog is disposed after it closes.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Frmplaning planning = new Frmplaning(id_obra);
                                planning.ShowDialog();
                                planning.Dispose();
                                
                            }
                            frm.Dispose();
                        }

                    }
                }
                // When the form was opened from the planning, it passes the work id back through
                // id_planning, marks the close as automatic and closes, with no success message.
                if (entro_plannig)
                {
                    id_planning = id_obra;
                    cerradoAutomatico = true;
                    this.Close();
                }
                else
                {
                    mbox.msgbox("Se Guardaron los cambios Correctamente", false);
                    modoNueva = false;
                    // Calling the load handler again, with modoNueva now false, refreshes the form
                    // from the saved work.
                    frmAdministracionObrasNew_Load(sender, new EventArgs());
                }
            }
        }
        #endregion 
        #region Funcionamiento Maquinaria
        /// <summary>
        /// Cuando tenemos el codigo de la maquina rellenamos los datos de la misma.
        /// </summary>
        private void edtmaquinariacod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While validando is true, the inputs are being filled from a grid line, so the lookup
            // is skipped to keep the stored name and price.
            if (!this.validando)
            {
                if (edtmaquinariacod.Text.Trim() != "")
                {
                    ErpObrMaestroMaquinaria maquinas = new ErpObrMaestroMaquinaria();

                    // int.Parse throws on a code that is not numeric, and the exception is not
                    // caught here.
                    maquinas.Query.Where(maquinas.Query.Codigo == int.Parse(edtmaquinariacod.Text.Trim()));

                    if (maquinas.Query.Load())
                    {
                        edtnommaq.Text = maquinas.Nombre;
                        ObtenerPrecioMaquinaria();
                        // When the code is found, the name is filled and the price is recalculated
                        // from the current combo selections.
                        e.Cancel = false;
                    }
                    else
                    {
                        // An unknown code is reported and the name cleared, but e.Cancel is not
                        // set, so focus can still leave the field.
                        MessageBox.Show("La maquinaria no existe");
                        edtnommaq.Text = "";
                    }

                }
            }
        }
        /// <summary>
        /// recalculamos el precio de la maquinaria al cambiar la unidad
        /// </summary>
        private void comboBoxMaquinariaUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the unit recalculates the price, except while validando is set during the
            // Editar fill.
            if (!this.validando) ObtenerPrecioMaquinaria();
        }
        /// <summary>
        /// limpiamos los datos de maquinaria
        /// </summary>

        private void tabControl2_Click(object sender, EventArgs e)
        {
            // Any click on the tab control clears the machinery inputs and puts the cursor back on
            // the machinery code.
            limpia_datos_Maquinaria();
            edtmaquinariacod.Focus();
        }
        /// <summary>
        /// cuando hacemos click sobre el grid de maquinaria comprobamos si lo hacemos en el columnsedit
        /// </summary>
        private void gridControlMaquinaria_Click(object sender, EventArgs e)
        {
            // Clicks are ignored when no row is selected, because the actions below read
            // bs_Maquinaria.Current.
            if (gridViewMaquinaria.SelectedRowsCount == 0) return;
            // The mouse position is converted to grid coordinates so the hit test can find the
            // clicked cell and column.
            Point pt = gridControlMaquinaria.PointToClient(MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewMaquinaria.CalcHitInfo(pt);
            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = info.Column;
                // The action depends on the column caption, so renaming the "Editar" or "Eliminar"
                // captions disables that action.
                if (column.Caption == "Editar")
                {
                    if (!comprueba_obra_cerrada_permisos())
                    {
                        MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                        return;
                    }
                    // modoOperacion records the pending action: 1 for editing and 3 for deleting,
                    // and the delete failure path sets it back to 0.
                    modoOperacion = 1;
                    // validando stays true until the fields are filled, so the combo
                    // SelectedIndexChanged handlers do not replace the stored price with a
                    // recalculated one.
                    validando = true;
                    botonMaquinaria.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);
                    ErpObrCargosMaquinaria linea = (ErpObrCargosMaquinaria)bs_Maquinaria.Current;
                    edtmaquinariacod.Text = Convert.ToString(linea.Codigo);
                    edtnommaq.Text = linea.Nombre;
                    // Fecha, TipoCargo, Unidad, Precio and Cantidad are read through .Value, which
                    // throws if the line has a null in any of them.
                    editfechamaquinaria.Text = linea.Fecha.Value.ToShortDateString();
                    edtmaquinariacomen.Text = linea.Comentario;
                    // Index 0 of the facturable combo means billable and index 1 means not
                    // billable.
                    if (linea.Facturar.GetValueOrDefault() == true)
                        comboBoxFacturableMaquinaria.SelectedIndex = 0;
                    else
                        comboBoxFacturableMaquinaria.SelectedIndex = 1;
                    // The stored charge type and unit numbers are used directly as combo indexes,
                    // so the combo item order must match those values.
                    comboBoxTipoMaquinaria.SelectedIndex = linea.TipoCargo.Value;
                    comboBoxMaquinariaUnidades.SelectedIndex = linea.Unidad.Value;
                    // The format string is built from the company's number of decimals; with
                    // DECIMALES at 2, a price of 1234.5 becomes "n2" and shows as 1,234.50 in a
                    // culture that uses commas for grouping.
                    edtmaquinariaprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", linea.Precio.Value);
                    editmaquinariacantidad.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", linea.Cantidad.Value);
                    habilitar_cancelar(true);
                    // The grid is disabled so that no other row can be selected while this line is
                    // being edited.
                    gridControlMaquinaria.Enabled = false;
                    edtnommaq.Focus();
                    validando = false;

                }
                else if (column.Caption == "Eliminar")
                {
                    // Deleting also requires the work to be open, or the user to hold the
                    // permission to modify closed works.
                    if (!comprueba_obra_cerrada_permisos())
                    {
                        MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                        return;
                    }
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            modoOperacion = 3;
                            ErpObrCargosMaquinaria linea = (ErpObrCargosMaquinaria)bs_Maquinaria.Current;

                            // Both refreshes run before MarkAsDeleted, while the line is still
                            // current and not yet marked for deletion.
                            refrescar_precio_maquinaria();
                            refrescar_realizado_maquinaria(false);
                            linea.MarkAsDeleted();
                            // Saving the whole collection sends the deletion to the database,
                            // along with any other pending changes in it.
                            erpObrCargosMaquinariaCollection1.Save();
                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Maquinaria();

                        }
                        catch
                        {
                            // Any failure clears the pending operation and the inputs, then shows
                            // a generic error without the exception details.
                            modoOperacion = 0;
                            limpia_datos_Maquinaria();
                            MessageBox.Show("Error al eliminar el cargo.");
                        }
                    }
                }
            }
        }
        #endregion 
        #region Funcionalidad cambiado de panel.
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each index from 0 to 4 matches one charge type: materials, labour, machinery,
            // expenses and third parties. Any other index does nothing.
            switch (tabControl2.SelectedIndex)
            {
                case 0:
                    {
                        limpia_datos_Materiales();
                        tabControl2.SelectedTab = tabControl2.TabPages[0];
                        // The page is cleared before its panel and grid are added, so each page
                        // holds only its own controls.
                        tabControl2.TabPages[0].Controls.Clear();
                        tabControl2.TabPages[0].Controls.Add(panel3);
                        tabControl2.TabPages[0].Controls.Add(gridControlMaterial);
                        edtCodArtMaterial.Focus();
                        // ResizePanel receives that tab's size setting, its entry panel and its
                        // info panels, so the layout is rebuilt each time the tab is selected.
                        ResizePanel(panelmaterialsize, panelMateriales, panelesInfoMartiales);
                        gridControlMaterial.BringToFront();
                        btnGenerarFacturaProv.Visible = false;
                    }
                    break;
                case 1:
                    {
                        limpia_datos_Mano_Obra();
                        tabControl2.SelectedTab = tabControl2.TabPages[1];
                        tabControl2.TabPages[1].Controls.Clear();
                        tabControl2.TabPages[1].Controls.Add(panelBotoneraManoObra);
                        tabControl2.TabPages[1].Controls.Add(gridControlManoObra);
                        edtmanoobraemp.Focus();
                        ResizePanel(panelmanosize, panelBotoneraManoObra, panelesInfoMano);
                        gridControlManoObra.BringToFront();
                        btnGenerarFacturaProv.Visible = false;
                    }
                    break;
                case 2:
                    {
                        limpia_datos_Maquinaria();
                        tabControl2.SelectedTab = tabControl2.TabPages[2];
                        tabControl2.TabPages[2].Controls.Clear();
                        tabControl2.TabPages[2].Controls.Add(panelmaquinaria);
                        tabControl2.TabPages[2].Controls.Add(gridControlMaquinaria);
                        edtmaquinariacod.Focus();
                        ResizePanel(panelmaquinariasize, panelmaquinaria, panelesInfoMaquinaria);
                        gridControlMaquinaria.BringToFront();
                        btnGenerarFacturaProv.Visible = false;
                    }
                    break;
                case 3:
                    {
                        limpia_datos_Gastos();
                        tabControl2.SelectedTab = tabControl2.TabPages[3];
                        tabControl2.TabPages[3].Controls.Clear();
                        tabControl2.TabPages[3].Controls.Add(panelGasto);
                        tabControl2.TabPages[3].Controls.Add(gridControlGasto);
                        edtgastocod.Focus();
                        ResizePanel(panelgastosize, panelGasto, panelesInfoGastos);
                        gridControlGasto.BringToFront();
                        // The supplier invoice button is visible only on the expenses tab, and
                        // every other tab hides it.
                        btnGenerarFacturaProv.Visible = true;
                    }
                    break;
                case 4:
                    {
                        limpia_datos_Tercero();
                        tabControl2.SelectedTab = tabControl2.TabPages[4];
                        tabControl2.TabPages[4].Controls.Clear();
                        tabControl2.TabPages[4].Controls.Add(panelTercero);
                        tabControl2.TabPages[4].Controls.Add(gridControlTercero);
                        edttercerocod.Focus();
                        ResizePanel(paneltercerosize, panelTercero, panelesInfoTercero);
                        gridControlTercero.BringToFront();
                        btnGenerarFacturaProv.Visible = false;
                    }
                    break;
            }
        }
        #endregion Funcionalidad cambiado de panel.
        #region Funciones Maquinaria
        private void comboBoxFacturableMaquinaria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the billable option recalculates the price, except while validando is set
            // during the Editar fill.
            if (!this.validando) ObtenerPrecioMaquinaria();
        }
        /// <summary>
        /// recalculamos el precio de la maquinaria al cambiar el tipo de cargo
        /// </summary>
        private void comboBoxTipoMaquinaria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the charge type recalculates the price, with the same validando guard as
            // the other combos.
            if (!this.validando) ObtenerPrecioMaquinaria();
        }
        #endregion 
        #region no funcionan.
        private void radioGroupStock_SelectedIndexChanged(object sender, EventArgs e)
        {
        } 
        #endregion no funcionan.
        private void tCodTipoIdentificacion_Enter(object sender, EventArgs e)
        {
        }
    }
}
