/*
 * Records and edits a job's third-party charges and shows the job's planned-versus-actual summary.
 * botonTercero_Click saves the entry fields as a charge: it adds a new row when modoOperacion is
 * 0, and otherwise updates the row that gridControlTercero_Click loaded after a click on the
 * "Editar" cell. The two methods share state: modoOperacion (0 new, 1 edit, 3 delete), validando
 * (true while fields are filled by code, so the code validation and price lookup handlers stay
 * quiet), id_obra and parte_id. refrescar_resumen fills the summary boxes from the job's totals or
 * a section's totals. The planned third-party box writes its value back to the job or section
 * before the summary is redrawn.
 */
using galriVik.Genericas;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using ControlFormulario;
using DevExpress.XtraEditors.Repository;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.CrystalReports.Engine;
using TiendaComun;
using System.Data.SqlClient;


namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        #region Declaraciones y Eventos
        /// <summary>
        /// Returns without saving if guardar_obra fails or the third-party code, price or quantity
        /// field is blank. Only blankness is checked here; the Parse calls further down expect
        /// numeric text in those fields.
        /// </summary>
        private void botonTercero_Click(object sender, System.EventArgs e)
        {
            //Comprobamos si está guardada la obra, si no lo estuviera, la guardamos.
            if (!guardar_obra())
                return;

            // The job bound to BsObras supplies the default department, the classification, the
            // department and classification switches, and the client code for the charge.
            BusinessObjects.ErpObras obra = (BusinessObjects.ErpObras)BsObras.Current;
            //Controles
            if (edttercerocod.Text.Trim() == "")
            {
                MessageBox.Show("El campo tercero no puede estar vacío");
                return;
            }
            if (edtterceroprecio.Text.Trim() == "")
            {
                MessageBox.Show("El campo precio no puede estar vacío.");
                return;
            }
            if (edtterceroCant.Text.Trim() == "")
            {
                MessageBox.Show("El campo cantidad no puede estar vacío.");
                return;
            }

            // Precarga de datos de control.........
            BusinessObjects.ErpObrCargosTercero c; int departamento, clasifica;
            int fase;
            // Mode 0 builds a new row through AddNew. Any other mode writes into
            // bs_Terceros.Current, the row loaded by the grid's "Editar" cell.
            if (modoOperacion == 0)  //nuevo
            {
                // Sorting and filters are cleared before AddNew. This lets the new row sit last in
                // the grid view, where MoveLast looks for it after the save.
                gridViewTercero.ClearSorting();
                gridViewTercero.ClearColumnsFilter();

                // AddNew only adds the row to the in-memory collection. It reaches the database
                // when erpObrCargosTerceroCollection1.Save() runs at the end of this method.
                c = erpObrCargosTerceroCollection1.AddNew();
                // Null job values become 0 through GetValueOrDefault. The department and
                // classification checks below treat 0, like -1, as "none".
                departamento = obra.ObraIddepartamento.GetValueOrDefault();
                clasifica = obra.ObraClasificacionFk.GetValueOrDefault();

                fase = (int)comboBoxApartados.SelectedValue;
                // -1 means no section is selected. A selected section that has its own department
                // replaces the job's department; for example, job department 3 and section
                // department 7 gives 7.
                if (fase != -1)
                {
                    BusinessObjects.ErpObrasFase dtsfase = new BusinessObjects.ErpObrasFase();
                    dtsfase.LoadByPrimaryKey(fase);
                    if (dtsfase.ObraFaseDepartamento.HasValue)
                        departamento = dtsfase.ObraFaseDepartamento.GetValueOrDefault();
                }

                // Si control por Departamento o Cargos...
                if (obra.ObraControlDepar.GetValueOrDefault() || obra.ObraClasificaCargos.GetValueOrDefault())
                {
                    // The dialog opens only when the job controls by department or classifies
                    // charges. It returns -1 for a choice left unmade, so the current value stays.
                    // On any result other than OK, both values stay as they were.
                    FrmSeleccionaDepartamentoCargo modal =
                        new FrmSeleccionaDepartamentoCargo(departamento, clasifica
                        , obra.ObraControlDepar.GetValueOrDefault(), obra.ObraClasificaCargos.GetValueOrDefault()
                        , false, -1);
                    if (modal.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (modal.departamento != -1)
                            departamento = modal.departamento;
                        if (modal.clasifica != -1)
                            clasifica = modal.clasifica;
                    }
                    modal.Dispose();
                }

                // Actualizamos cantidades en Presupuesto de la Obra
                refrescar_precio_tercero();

                // Actualizamos cantidades en tabla de Terceros.... Es Fantástico. :)
                if (comboBoxFacturableTercero.SelectedIndex == 0)
                    c.Facturar = true;
                else
                    c.Facturar = false;

                // Called with the billable flag just set from the combo (index 0 = billable). This
                // happens before the row's other fields are overwritten from the entry controls.
                refrescar_realizado_tercero(c.Facturar.Value);


                // Preparamos el Objeto.
                c.CodDis = Int32.Parse(edttercerocod.Text);
                // Unit and charge type are stored as combo indexes, so the order of the items in
                // those combos is the stored code.
                c.Fecha = edttercerofecha.DateTime;
                c.Comentario = edttercerodesc.Text;
                c.Unidad = comboBoxTerceroUnidades.SelectedIndex;
                c.TipoCargo = ComboboxTipoTercero.SelectedIndex;
                c.Precio = decimal.Parse(edtterceroprecio.Text);
                c.Cantidad = decimal.Parse(edtterceroCant.Text);
                c.Obra = id_obra;
                // The cost is not typed in. It is looked up from the third-party code and the unit
                // index.
                c.Costo = TiendaNegocio.CargoObraCN.ObtenerCostoTercero(edttercerocod.Text.Trim(), comboBoxTerceroUnidades.SelectedIndex);
                // Stores the section id from comboBoxApartados, which is -1 when no section is
                // chosen.
                c.Fase = (int)comboBoxApartados.SelectedValue;
                // Client number is parsed from the job's client code string.
                c.Cliente = Int32.Parse(obra.ObraCodCliente);

                // parte_id of -1 means no work report is linked, so ParteId is left unset.
                if (parte_id != -1)
                    c.ParteId = parte_id;

                // A new charge starts with an empty state and not invoiced. The edit branch
                // refuses rows whose state is "F".
                c.Estado = "";
                c.Facturado = false;

                BusinessObjects.ErpDistribuidores mtr = new BusinessObjects.ErpDistribuidores();
                mtr.Query.Where(mtr.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text));
                mtr.Query.Load();
                // The name is taken from edtnomtercero, which edttercerocod_Validating fills with
                // the distributor's DistribuidorRazon.
                c.Nombre = edtnomtercero.Text;

                // Control Departamento
                if (departamento != 0 && departamento != -1)
                {
                    // For a real department id, both the foreign key and the department's Codigo
                    // are stored. For 0 or -1, both are set to null.
                    c.DepartamentoFk = departamento;
                    BusinessObjects.ErpDepartamentos Dp = new BusinessObjects.ErpDepartamentos();
                    Dp.LoadByPrimaryKey(departamento);
                    c.CodDepartamento = Dp.Codigo;
                }
                else
                {
                    c.DepartamentoFk = null;
                    c.CodDepartamento = null;
                }
                // Control Clasificación Cargos
                if (clasifica != 0 && clasifica != -1)
                {
                    // In new mode the classification is written only when one was chosen. The edit
                    // branch sets it to null otherwise.
                    c.ClasificaCargofk = clasifica;
                }

                // FIN Del Control para Alta/Nueva Fila....
            }
            else    // Modificando...
            {
                // Before an edit is allowed, a row in state "F" is checked against customer
                // delivery notes (albaranes).
                BusinessObjects.ErpObrCargosTercero fila = (BusinessObjects.ErpObrCargosTercero)bs_Terceros.Current;
                // Si el albaran esta facturado no lo puedo modificar.
                if (fila.Estado == "F")
                {
                    // Finds at most one delivery note matching the row's number, its Centro as
                    // series, and its year converted to text.
                    BusinessObjects.ErpAlbaranCliente FACTURAALBARAN = new BusinessObjects.ErpAlbaranCliente();
                    FACTURAALBARAN.Query.es.Top = 1;
                    FACTURAALBARAN.Query.Where(FACTURAALBARAN.Query.AlbaranClienteNum == fila.Numero.Value
                                                && FACTURAALBARAN.Query.AlbaranClienteSerie == fila.Centro
                                                    && FACTURAALBARAN.Query.AlbaranClienteEjercicio == Convert.ToString(fila.Ejercicio.Value));
                    // If no note matches, the edit continues normally. If one matches, every
                    // branch below shows a message and returns without saving.
                    if (FACTURAALBARAN.Query.Load())
                    {
                        // Status 1 marks the note as invoiced. The offer is then to open the
                        // issued invoice found by series, number and year, or the note itself if
                        // no such invoice loads.
                        if (FACTURAALBARAN.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                        {
                            BusinessObjects.ErpFacturasEmitidas FE = new BusinessObjects.ErpFacturasEmitidas();
                            FE.Query.Where(FE.Query.SerieFactura == FACTURAALBARAN.AlbaranClienteSerieFactura
                                            && FE.Query.NumeroFactura == FACTURAALBARAN.AlbaranClienteNumeroFactura.Value
                                                && FE.Query.EjercicioFactura == FACTURAALBARAN.AlbaranClienteFacturaEjercicio);
                            if (FE.Query.Load())
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    galriVik.Facturas.frmDetalleLineasFacturaNew frmF = new galriVik.Facturas.frmDetalleLineasFacturaNew(FE.IdFactura.Value);
                                    frmF.ShowDialog();
                                    frmF.Dispose();
                                }
                                return;
                            }
                            else
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    galriVik.AlbaranCliente.frmDatosAlbaran frmA = new galriVik.AlbaranCliente.frmDatosAlbaran(FACTURAALBARAN.AlbaranClienteId.Value);
                                    frmA.ShowDialog();
                                    frmA.Dispose();
                                }
                                return;
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                galriVik.AlbaranCliente.frmDatosAlbaran frmA = new galriVik.AlbaranCliente.frmDatosAlbaran(FACTURAALBARAN.AlbaranClienteId.Value);
                                frmA.ShowDialog();
                                frmA.Dispose();
                            }
                            return;
                        }
                    }
                }


                // Editing starts from the row's stored department and classification, with 0 when
                // either is null.
                departamento = fila.DepartamentoFk.GetValueOrDefault();
                clasifica = fila.ClasificaCargofk.GetValueOrDefault();
                // Si control por Departamento o Cargos...
                if (obra.ObraControlDepar.GetValueOrDefault() || obra.ObraClasificaCargos.GetValueOrDefault())
                {
                    FrmSeleccionaDepartamentoCargo modal =
                        new FrmSeleccionaDepartamentoCargo(departamento, clasifica
                        , obra.ObraControlDepar.GetValueOrDefault(), obra.ObraClasificaCargos.GetValueOrDefault()
                        , false, -1);
                    // In edit mode the dialog also gets departamento_valida. It comes from the
                    // selected section's department, or from the job's department when no section
                    // is selected. For a section without a department it is left unset.
                    int fase2 = (int)comboBoxApartados.SelectedValue;
                    if (fase2 != -1)
                    {
                        BusinessObjects.ErpObrasFase dtsfase = new BusinessObjects.ErpObrasFase();
                        dtsfase.LoadByPrimaryKey(fase2);
                        if (dtsfase.ObraFaseDepartamento.HasValue)
                            modal.departamento_valida = dtsfase.ObraFaseDepartamento.GetValueOrDefault();
                    }
                    else
                        modal.departamento_valida = obra.ObraIddepartamento.GetValueOrDefault();
                    if (modal.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (modal.departamento != -1)
                            departamento = modal.departamento;
                        if (modal.clasifica != -1)
                            clasifica = modal.clasifica;
                    }
                    modal.Dispose();
                }


                // Actualizamos cantidades en Presupuesto de la Obra
                refrescar_precio_tercero();

                // Actualizamos cantidades en tabla de Terceros.... Es Fantástico. :)
                bool facturar;
                if (comboBoxFacturableTercero.SelectedIndex == 0)
                    facturar = true;
                else
                    facturar = false;
                // As in new mode, the billable flag is passed before the row's fields are
                // rewritten. Here the flag is held in a local and stored on the row further down.
                refrescar_realizado_tercero(facturar);

                // Preparamos el Objeto.
                fila.CodDis = Int32.Parse(edttercerocod.Text);
                fila.Fecha = edttercerofecha.DateTime;
                fila.Comentario = edttercerodesc.Text;
                fila.Unidad = comboBoxTerceroUnidades.SelectedIndex;
                fila.TipoCargo = ComboboxTipoTercero.SelectedIndex;
                fila.Precio = decimal.Parse(edtterceroprecio.Text);
                fila.Cantidad = decimal.Parse(edtterceroCant.Text);
                fila.Obra = id_obra;
                // The cost is looked up again on every edit, so a changed code or unit also
                // changes the cost.
                fila.Costo = TiendaNegocio.CargoObraCN.ObtenerCostoTercero(edttercerocod.Text.Trim(), comboBoxTerceroUnidades.SelectedIndex);
                // In edit mode the section (Fase) is not rewritten; the row keeps the section it
                // was created under.
                fila.Cliente = Int32.Parse(obra.ObraCodCliente);

                if (parte_id != -1)
                    fila.ParteId = parte_id;

                BusinessObjects.ErpDistribuidores mtr = new BusinessObjects.ErpDistribuidores();
                mtr.Query.Where(mtr.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text));
                mtr.Query.Load();
                fila.Nombre = edtnomtercero.Text;

                // Facturar is stored after refrescar_realizado_tercero has been called with the
                // same value.
                fila.Facturar = facturar;

                // Control Departamento....
                if (departamento != 0 && departamento != -1)
                {
                    fila.DepartamentoFk = departamento;
                    BusinessObjects.ErpDepartamentos Dp = new BusinessObjects.ErpDepartamentos();
                    Dp.LoadByPrimaryKey(departamento);
                    fila.CodDepartamento = Dp.Codigo;
                }
                else
                {
                    fila.DepartamentoFk = null;
                    fila.CodDepartamento = null;
                }
                // Control Clasificación Cargos
                if (clasifica != 0 && clasifica != -1)
                {
                    fila.ClasificaCargofk = clasifica;
                }
                else
                {
                    // Unlike new mode, an edit with no classification chosen clears any
                    // classification the row had.
                    fila.ClasificaCargofk = null;
                }

            }
            // Guardamos los cargos
            erpObrCargosTerceroCollection1.Save();
            // The bindings are reset after Save so the grid shows the saved values.
            bs_Terceros.ResetBindings(false);
            // Only a newly added row is selected afterwards. Because sorting and filters were
            // cleared, that row is the last one.
            if (modoOperacion == 0) //nuevo
            {
                bs_Terceros.MoveLast();
                gridViewTercero.MoveLast();
            }

            // Clears the entry fields, sets para_tabulador and returns focus to the code field,
            // ready for the next charge.
            limpia_datos_Tercero();
            para_tabulador = true;
            edttercerocod.Focus();
        }

        /// <summary>
        /// Acts on a click in a grid cell according to its column caption: "Editar", "Eliminar" or
        /// "Fact. Prov". Each action works on bs_Terceros.Current, so the clicked row is expected
        /// to be the current one.
        /// </summary>
        private void gridControlTercero_Click(object sender, EventArgs e)
        {
            if (gridViewTercero.SelectedRowsCount == 0)
                return;

            // The screen mouse position is converted to grid coordinates so CalcHitInfo can find
            // the clicked row and column.
            Point p = gridControlTercero.PointToClient(Control.MousePosition);
            GridHitInfo info = gridViewTercero.CalcHitInfo(p);
            if (info.InRowCell)
            {
                int RowHandle = info.RowHandle;
                GridColumn Column = info.Column;
                if (Column.Caption == "Editar")
                {
                    // Mode 1 makes the next botonTercero_Click update this row. validando stays
                    // true until the fields are filled, so setting the code and combos triggers no
                    // code validation or price lookup.
                    modoOperacion = 1;
                    validando = true;
                    // The save button shows the edit icon while a row is being edited.
                    botonTercero.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);
                    BusinessObjects.ErpObrCargosTercero fila = (BusinessObjects.ErpObrCargosTercero)bs_Terceros.Current;
                    edttercerocod.Text = Convert.ToString(fila.CodDis.GetValueOrDefault());
                    edtnomtercero.Text = fila.Nombre;
                    edttercerofecha.Text = fila.Fecha.Value.ToShortDateString();
                    edttercerodesc.Text = fila.Comentario;
                    if (fila.Facturar.GetValueOrDefault())
                    {
                        comboBoxFacturableTercero.SelectedIndex = 0;
                    }
                    else
                        comboBoxFacturableTercero.SelectedIndex = 1;
                    ComboboxTipoTercero.SelectedIndex = fila.TipoCargo.Value;
                    comboBoxTerceroUnidades.SelectedIndex = fila.Unidad.Value;
                    // Price and quantity are shown with the company's decimals. For example,
                    // DECIMALES 2 gives the format "{0:n2}", with group separators that
                    // decimal.Parse accepts again on save.
                    edtterceroprecio.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", fila.Precio.Value);
                    edtterceroCant.Text = string.Format("{0:n" + EmpresaData.DECIMALES + "}", fila.Cantidad.Value);
                    habilitar_cancelar(true);
                    // The grid is disabled during the edit so the current row cannot change before
                    // the save.
                    gridControlTercero.Enabled = false;
                    edtnomtercero.Focus();
                    validando = false;
                }
                else if (Column.Caption == "Eliminar")
                {
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        try
                        {
                            // During deletion the mode is 3, and both refresh calls run before the
                            // row is marked deleted. On any exception the mode returns to 0, the
                            // fields are cleared and an error is shown.
                            modoOperacion = 3;
                            BusinessObjects.ErpObrCargosTercero fila = (BusinessObjects.ErpObrCargosTercero)bs_Terceros.Current;
                            refrescar_precio_tercero();
                            refrescar_realizado_tercero(false);
                            // MarkAsDeleted only flags the row; the following Save removes it from
                            // the database.
                            fila.MarkAsDeleted();
                            erpObrCargosTerceroCollection1.Save();
                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Tercero();
                        }
                        catch
                        {
                            modoOperacion = 0;
                            limpia_datos_Tercero();
                            MessageBox.Show("Error al eliminar el cargo.");
                        }
                }
                else if (Column.Caption == "Fact. Prov")
                {
                    // Opens the supplier invoice linked to the charge, found by Centro, Registro
                    // and Ejercicio. Nothing happens if the charge has no linked invoice.
                    BusinessObjects.ErpObrCargosTercero fila = (BusinessObjects.ErpObrCargosTercero)bs_Terceros.Current;
                    if (fila.FacturaProvFk.HasValue)
                    {
                        BusinessObjects.ErpFacturasProveedor fp = new BusinessObjects.ErpFacturasProveedor();
                        fp.LoadByPrimaryKey(fila.FacturaProvFk.GetValueOrDefault());
                        galriVik.FacturasProv.frmNuevaFacturaProveedor frmAlbaranProv = new galriVik.FacturasProv.frmNuevaFacturaProveedor(fp.Centro, fp.Registro.GetValueOrDefault(), fp.Ejercicio.GetValueOrDefault());
                        frmAlbaranProv.ShowDialog();
                        frmAlbaranProv.Dispose();
                        // Refrescamos datos del grid y actualizamos cuadros.
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                        Recarga_Gastos(true);
                        Recarga_Terceros(false);
                    }
                }
            }
        }
        #endregion
        #region Eventos previsto tercero
        /// <summary>
        /// Fills the summary tab with the planned and actual amounts of each section (materials,
        /// labour, machinery, expenses, subcontractors) of the whole job, or of the part chosen in
        /// comboBoxApartadosResumen (-1 = whole job), their totals and the actual-to-planned
        /// percentages (blank where nothing is planned).
        /// </summary>
        private void refrescar_resumen()
        {
            // With no current job there is nothing to show, and the boxes keep their previous
            // text.
            BusinessObjects.ErpObras obra = BsObras.Current as BusinessObjects.ErpObras;
            if (obra == null)
                return;
            decimal[] previsto;
            decimal[] realizado;
            // A SelectedValue that is not an int, such as null before the combo is bound, is
            // treated as -1, meaning the whole job.
            int fase = comboBoxApartadosResumen.SelectedValue is int ? (int)comboBoxApartadosResumen.SelectedValue : -1;
            BusinessObjects.ErpObrasFase fE = new BusinessObjects.ErpObrasFase();
            // A section id that fails to load also falls back to the job's totals.
            if (fase != -1 && fE.LoadByPrimaryKey(fase))
            {
                // The array order (materials, labour, machinery, expenses, third parties) must
                // match the three text box arrays below. Each index fills one row of boxes.
                previsto = new decimal[] { fE.ObraFaseTotalMaterialesPrevisto.GetValueOrDefault(), fE.ObraFaseTotalManoObraPrevisto.GetValueOrDefault(), fE.ObraFaseTotalMaquinariaPrevisto.GetValueOrDefault(), fE.ObraFaseTotalGastoPrevisto.GetValueOrDefault(), fE.ObraFaseTotalTerceroPrevisto.GetValueOrDefault() };
                realizado = new decimal[] { fE.ObraFaseTotalMaterialesRealizado.GetValueOrDefault(), fE.ObraFaseTotalManoObraRealizado.GetValueOrDefault(), fE.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault(), fE.ObraFaseTotalGastoRealizado.GetValueOrDefault(), fE.ObraFaseTotalTerceroRealizado.GetValueOrDefault() };
            }
            else
            {
                previsto = new decimal[] { obra.ObraTotalMaterialesPrevisto.GetValueOrDefault(), obra.ObraTotalManoObraPrevisto.GetValueOrDefault(), obra.ObraTotalMaquinariaPrevisto.GetValueOrDefault(), obra.ObraTotalGastoPrevisto.GetValueOrDefault(), obra.ObraTotalTerceroPrevisto.GetValueOrDefault() };
                realizado = new decimal[] { obra.ObraTotalMaterialesRealizado.GetValueOrDefault(), obra.ObraTotalManoObraRealizado.GetValueOrDefault(), obra.ObraTotalMaquinariaRealizado.GetValueOrDefault(), obra.ObraTotalGastoRealizado.GetValueOrDefault(), obra.ObraTotalTerceroRealizado.GetValueOrDefault() };
            }
            string formato = "{0:n" + EmpresaData.DECIMALES + "}";
            DevExpress.XtraEditors.TextEdit[] cajasPrevisto = { editMaterialPrevisto, editmanodeobraPrevisto, editmaquinariaPrevisto, editgastoPrevisto, editTerceroPrevisto };
            DevExpress.XtraEditors.TextEdit[] cajasRealizado = { editMaterialRealizado, editManoObraRealizado, editmaquinariaRealizado, editgastoRealizado, editterceroRealizado };
            DevExpress.XtraEditors.TextEdit[] cajasPorc = { porcmaterial, porcemanoobra, porcmaquinaria, porcgastos, porctercero };
            decimal totalPrevisto = 0, totalRealizado = 0;
            for (int i = 0; i < previsto.Length; i++)
            {
                cajasPrevisto[i].Text = String.Format(formato, previsto[i]);
                cajasRealizado[i].Text = String.Format(formato, realizado[i]);
                // Actual as a percentage of planned. For example, planned 200 and actual 50 shows
                // 25.00. A planned value of 0 leaves the box blank instead of dividing by zero.
                cajasPorc[i].Text = previsto[i] == 0 ? "" : String.Format("{0:n2}", realizado[i] * 100 / previsto[i]);
                totalPrevisto += previsto[i];
                totalRealizado += realizado[i];
            }
            edittotalPrevisto.Text = String.Format(formato, totalPrevisto);
            edittotalRealizado.Text = String.Format(formato, totalRealizado);
            // Same rule for the totals. For example, planned 1000 and actual 1250 shows 125.00.
            porctotal.Text = totalPrevisto == 0 ? "" : String.Format("{0:n2}", totalRealizado * 100 / totalPrevisto);
        }

        /// <summary>
        /// Choosing another section redraws the summary with that section's figures, or the whole
        /// job's for -1.
        /// </summary>
        private void comboBoxApartadosResumen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            refrescar_resumen();
        }

        /// <summary>
        /// After a planned box is validated, the summary is only redrawn. Storing a planned value
        /// is done by the Validating handler of the third-party box below.
        /// </summary>
        private void editMaterialPrevisto_Validated(object sender, System.EventArgs e)
        {
            refrescar_resumen();
        }

        private void editmanodeobraPrevisto_Validated(object sender, System.EventArgs e)
        {
            refrescar_resumen();
        }

        private void editmaquinariaPrevisto_Validated(object sender, System.EventArgs e)
        {
            refrescar_resumen();
        }

        private void editgastoPrevisto_Validated(object sender, System.EventArgs e)
        {
            refrescar_resumen();
        }

        /// <summary>
        /// Stores the planned third-party amount before the summary is redrawn. For the whole job
        /// (-1) the value goes straight into the job. For a section, the section is saved, and the
        /// job total can be adjusted by the difference.
        /// </summary>
        private void editTerceroPrevisto_Validating(object sender, CancelEventArgs e)
        {
            if ((int)comboBoxApartadosResumen.SelectedValue == -1)
            {
                // Pending binding edits are committed before the job object is changed and saved.
                BsObras.EndEdit();
                BusinessObjects.ErpObras objObra = (BusinessObjects.ErpObras)BsObras.Current;
                try
                {
                    // Convert.ToDecimal throws on text that is not a number. The catch below then
                    // cancels leaving the field, puts "0" in the box and refocuses it.
                    objObra.ObraTotalTerceroPrevisto = Convert.ToDecimal(editTerceroPrevisto.Text);
                    Guarda_Obra();
                    BsObras.ResetBindings(false);
                }
                catch
                {
                    e.Cancel = true;
                    editTerceroPrevisto.Text = "0";
                    editTerceroPrevisto.Focus();
                }
            }
            else
            {
                BusinessObjects.ErpObrasFase fE = new BusinessObjects.ErpObrasFase();
                fE.LoadByPrimaryKey((int)comboBoxApartadosResumen.SelectedValue);
                try
                {
                    // Nothing is saved when the typed value equals the section's stored value.
                    if (decimal.Parse(editTerceroPrevisto.Text) != fE.ObraFaseTotalTerceroPrevisto.GetValueOrDefault())
                    {
                        if (MessageBox.Show("El Previsto de Mano Obra del Apartado Cambió. ¿Deseas Actualizar el Previsto de la Obra?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            BusinessObjects.ErpObras objObra = (BusinessObjects.ErpObras)BsObras.Current;
                            // The job total is adjusted by the difference. For example, job 1000,
                            // section old 300, new 450 gives 1000 - 300 + 450 = 1150.
                            objObra.ObraTotalTerceroPrevisto = objObra.ObraTotalTerceroPrevisto.GetValueOrDefault() - fE.ObraFaseTotalTerceroPrevisto.GetValueOrDefault() + decimal.Parse(editTerceroPrevisto.Text);
                            Guarda_Obra();
                            BsObras.ResetBindings(false);
                        }
                        // The section is saved whether or not the job total was adjusted.
                        fE.ObraFaseTotalTerceroPrevisto = decimal.Parse(editTerceroPrevisto.Text);
                        fE.Save();
                    }
                }
                catch
                {
                    e.Cancel = true;
                    editTerceroPrevisto.Text = "0";
                    editTerceroPrevisto.Focus();
                }
            }
        }

        /// <summary>
        /// Redraws the summary once the typed value has passed validation.
        /// </summary>
        private void editTerceroPrevisto_Validated(object sender, System.EventArgs e)
        {
            refrescar_resumen();
        }
        #endregion

        #region Eventos precio tercero
        /// <summary>
        /// Skipped while validando is true. Otherwise the code is looked up among distributors. A
        /// match fills the name and fetches the price. No match clears both fields, shows a message
        /// and keeps focus through e.Cancel. An empty code only clears the name.
        /// </summary>
        private void edttercerocod_Validating(object sender, CancelEventArgs e)
        {
            if (!validando)
            {
                if (edttercerocod.Text.Trim() != "")
                {
                    BusinessObjects.ErpDistribuidores mtr = new BusinessObjects.ErpDistribuidores();
                    mtr.Query.Where(mtr.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));

                    if (mtr.Query.Load())
                    {
                        edtnomtercero.Text = mtr.DistribuidorRazon;
                        ObtenerPrecioTercero();
                        e.Cancel = false;
                    }
                    else
                    {
                        edttercerocod.Text = "";
                        edtnomtercero.Text = "";
                        MessageBox.Show("El tercero no existe");
                        e.Cancel = true;
                        edttercerocod.Focus();
                    }
                }
                else
                    edtnomtercero.Text = "";
            }
        }

        /// <summary>
        /// Puts the code chosen in the selector into the field. The standard Validating event then
        /// checks it when the field loses focus.
        /// </summary>
        private void edttercerocod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edttercerocod.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Distribuidores, true, false);
        }

        /// <summary>
        /// Changing the charge type fetches the price again, unless the change comes from the
        /// grid's edit fill.
        /// </summary>
        private void ComboboxTipoTercero_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!validando)
                ObtenerPrecioTercero();
        }

        /// <summary>
        /// Changing the unit fetches the price again, unless the change comes from the grid's edit
        /// fill.
        /// </summary>
        private void comboBoxTerceroUnidades_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!validando)
                ObtenerPrecioTercero();
        }
        #endregion
    }
}
