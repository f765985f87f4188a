/*
 * Manages the expense charges (gastos) of the current work and the serial-number links of material
 * charges. btngasto_Click checks the input fields and saves the work. It then adds a new charge to
 * erpObrCargosGastosCollection1 or changes the current row of bs_Gastos, depending on
 * modoOperacion, and saves and reloads the grid. gridControlGasto_Click turns clicks on the
 * Editar, Eliminar and Fact. Prov columns into edit mode, deletion or opening the supplier
 * invoice. Edit mode sets the validando flag while it fills the fields, so edtgastocod_Validating
 * does not overwrite them with master data. actualiza_series replaces the stored serial links of a
 * material charge with a new selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using BusinessObjects;

using TiendaNegocio;
using TiendaComun;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using ControlFormulario;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Layout;
using galriVik.Genericas;
using Infragistics.Win.UltraWinGrid;
using EntitySpaces.Interfaces;
using Infragistics.Win;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinToolbars;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        #region Metodos de Gastos

        /// <summary>
        /// Stores the expense editor fields as a charge of the current work. The price and quantity
        /// text is parsed as decimal and the code as Int32 after a blank check, and departments and
        /// classification go through the same selection rules in both branches.
        /// </summary>
        private void btngasto_Click(object sender, EventArgs e)
        {
            // When guardar_obra returns false, no field is checked and no charge is created or
            // changed.
            if (!guardar_obra())
                return;

            ErpObrCargosGastos gasto = null;
            ErpObras obra = (ErpObras)BsObras.Current;
            if (edtgastocod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Gasto no puede estar vacío");
                return;
            }
            if (edtpreciogasto.Text.Trim() == "")
            {
                MessageBox.Show("El campo precio no puede estar vacío");
                return;
            }
            if (edtcantgasto.Text.Trim() == "")
            {
                MessageBox.Show("El campo cantidad no puede estar vacío");
                return;
            }
            // NUEVO adds a new row to the collection. Any other mode edits the row currently
            // selected in bs_Gastos.
            if (modoOperacion == (int)Modo_Operacion.NUEVO)
            {
                // Sorting and filters are cleared before the row is added, so the grid shows rows
                // in collection order when the MoveLast calls run after saving.
                gridViewgasto.ClearSorting();
                gridViewgasto.ClearColumnsFilter();
                gasto = erpObrCargosGastosCollection1.AddNew();

                // Index 0 of comboBoxFacturableGasto means billable. Every other index means not
                // billable.
                if (comboBoxFacturableGasto.SelectedIndex == 0)
                    gasto.Facturar = true;
                else
                    gasto.Facturar = false;

                // Both start from the work's values, with 0 when they are null. 0 is later treated
                // the same as -1, meaning none.
                int departamento = (obra.ObraIddepartamento != null ? obra.ObraIddepartamento.Value : 0);
                int clasifica = (obra.ObraClasificacionFk != null ? obra.ObraClasificacionFk.Value : 0);

                // A selected section other than -1 replaces the starting department with the
                // section's own department, if the section has one.
                int fase = (int)this.comboBoxApartados.SelectedValue;
                if (fase != -1)
                {
                    ErpObrasFase f = new ErpObrasFase();
                    f.LoadByPrimaryKey(fase);
                    if (f.ObraFaseDepartamento != null)
                        departamento = f.ObraFaseDepartamento.Value;
                }

                // When the work controls departments or classifies charges, the dialog lets the
                // user change both. A returned -1 keeps the current value, and any result other
                // than OK keeps both.
                if (obra.ObraControlDepar.GetValueOrDefault() || obra.ObraClasificaCargos.GetValueOrDefault())
                {
                    FrmSeleccionaDepartamentoCargo form = new FrmSeleccionaDepartamentoCargo(departamento, clasifica, obra.ObraControlDepar.GetValueOrDefault(), obra.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.departamento != -1)
                            departamento = form.departamento;
                        if (form.clasifica != -1)
                            clasifica = form.clasifica;
                    }
                    form.Dispose();
                }

                gasto.Codigo = Int32.Parse(edtgastocod.Text);
                gasto.Fecha = edtfechagasto.DateTime;
                gasto.Comentario = edtcomentariogasto.Text;
                gasto.Precio = decimal.Parse(edtpreciogasto.Text);
                gasto.Cantidad = decimal.Parse(edtcantgasto.Text);
                gasto.Obra = id_obra;
                // On a new charge the cost always starts equal to the price, so both hold the
                // parsed price.
                gasto.Costo = gasto.Precio;
                // Called with the billable flag before Fase, Cliente, ParteId and the department
                // fields are set on the charge.
                refrescar_realizado_gasto(gasto.Facturar.Value, gasto);
                gasto.Fase = (int)this.comboBoxApartados.SelectedValue;
                // The customer is parsed from the work's text customer code.
                gasto.Cliente = int.Parse(obra.ObraCodCliente);
                // parte_id -1 means no linked part, and ParteId is then left untouched.
                if (parte_id != -1)
                    gasto.ParteId = parte_id;
                gasto.Estado = "";
                gasto.Facturado = false;
                ErpObrMaestroGastos erpObrMaestroGastosBusqueda = new ErpObrMaestroGastos();
                erpObrMaestroGastosBusqueda.Query.Where(erpObrMaestroGastosBusqueda.Query.Codigo.Equal(Int32.Parse(edtgastocod.Text)));
                erpObrMaestroGastosBusqueda.Query.Load();
                gasto.Nombre = edtnombregasto.Text;

                // Department ids 0 and -1 both clear the foreign key and the department code.
                // Otherwise the code is copied from the loaded department record.
                if (departamento != 0 && departamento != -1)
                {
                    gasto.DepartamentoFk = departamento;
                    ErpDepartamentos dep = new ErpDepartamentos();
                    dep.LoadByPrimaryKey(departamento);
                    gasto.CodDepartamento = dep.Codigo;
                }
                else
                {
                    gasto.DepartamentoFk = null;
                    gasto.CodDepartamento = null;
                }
                // In this branch an invalid classification leaves ClasificaCargofk at whatever the
                // new row holds, while the edit branch sets it to null.
                if (clasifica != 0 && clasifica != -1)
                {
                    gasto.ClasificaCargofk = clasifica;
                }
            }
            else
            {
                gasto = (ErpObrCargosGastos)bs_Gastos.Current;
                // Looks up the delivery note by number, series (taken from Centro) and year
                // (converted to text), keeping the first match.
                if (gasto.Estado == "F") //es de albaran
                {
                    ErpAlbaranCliente ac = new ErpAlbaranCliente();
                    ac.Query.es.Top = 1;
                    ac.Query.Where(ac.Query.AlbaranClienteNum.Equal(gasto.Numero.Value)
                        & ac.Query.AlbaranClienteSerie.Equal(gasto.Centro)
                        & ac.Query.AlbaranClienteEjercicio.Equal(Convert.ToString(gasto.Ejercicio)));
                    // When the delivery note exists, the edit is refused in every branch and the
                    // method returns before saving. When it does not exist, editing goes on as
                    // normal.
                    if (ac.Query.Load())
                    {
                        // A delivery note with status 1 is looked up as an issued invoice by
                        // series, number and year. If that invoice is found, the user is offered
                        // the invoice. If not, the user is offered the delivery note.
                        if (ac.AlbaranClienteStatusFacturado == 1)
                        {
                            ErpFacturasEmitidas fe = new ErpFacturasEmitidas();
                            fe.Query.Where((fe.Query.SerieFactura.Equal(ac.AlbaranClienteSerieFactura) & fe.Query.NumeroFactura.Equal(ac.AlbaranClienteNumeroFactura.Value)
                                & fe.Query.EjercicioFactura.Equal(ac.AlbaranClienteFacturaEjercicio)));
                            if (fe.Query.Load())
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    galriVik.Facturas.frmDetalleLineasFacturaNew form = new galriVik.Facturas.frmDetalleLineasFacturaNew((int)fe.IdFactura);
                                    form.ShowDialog();
                                    form.Dispose();
                                }
                            }
                            else
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    AlbaranCliente.frmDatosAlbaran form = new AlbaranCliente.frmDatosAlbaran((int)ac.AlbaranClienteId);
                                    form.ShowDialog();
                                    form.Dispose();
                                }
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                AlbaranCliente.frmDatosAlbaran form = new AlbaranCliente.frmDatosAlbaran((int)ac.AlbaranClienteId);
                                form.ShowDialog();
                                form.Dispose();
                            }
                        }
                        return;
                    }
                }
                // Editing starts from the department and classification stored on the charge, with
                // 0 when they are null.
                int departamento = gasto.DepartamentoFk.GetValueOrDefault();
                int clasifica = gasto.ClasificaCargofk.GetValueOrDefault();


                if (obra.ObraControlDepar.GetValueOrDefault() || obra.ObraClasificaCargos.GetValueOrDefault())
                {
                    FrmSeleccionaDepartamentoCargo form = new FrmSeleccionaDepartamentoCargo(departamento, clasifica,
                        obra.ObraControlDepar.GetValueOrDefault(), obra.ObraClasificaCargos.GetValueOrDefault(), false, -1);

                    // Unlike the new branch, the section's department does not replace the
                    // starting department here. It is passed to the dialog as departamento_valida.
                    // With no section (-1), the work's department is passed instead.
                    int fase = (int)this.comboBoxApartados.SelectedValue;
                    if (fase != -1)
                    {
                        ErpObrasFase f = new ErpObrasFase();
                        f.LoadByPrimaryKey(fase);
                        if (f.ObraFaseDepartamento != null)
                            form.departamento_valida = f.ObraFaseDepartamento.Value;
                    }
                    else
                        form.departamento_valida = obra.ObraIddepartamento.GetValueOrDefault();

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.departamento != -1)
                            departamento = form.departamento;
                        if (form.clasifica != -1)
                            clasifica = form.clasifica;
                    }
                    form.Dispose();
                }


                // Computed before the row changes so refrescar_realizado_gasto can be called with
                // the new billable state.
                bool facturar;
                if (comboBoxFacturableGasto.SelectedIndex == 0)
                    facturar = true;
                else
                    facturar = false;

                // borrapoco is a detached entity that is never added to the collection. It carries
                // the new price and cost so refrescar_realizado_gasto sees them before the real
                // row is changed. If the stored price and cost differ, the stored cost is kept.
                // Otherwise the cost follows the new price. Example: stored price 10 and cost 10
                // with new price 12 give cost 12. Stored price 10 and cost 8 with new price 12
                // keep cost 8.
                ErpObrCargosGastos borrapoco = new ErpObrCargosGastos();
                borrapoco.Precio = decimal.Parse(edtpreciogasto.Text);
                if (gasto.Precio.GetValueOrDefault() != gasto.Costo.GetValueOrDefault())
                    borrapoco.Costo = gasto.Costo;
                else
                    borrapoco.Costo = borrapoco.Precio;
                refrescar_realizado_gasto(facturar, borrapoco);

                // The charge fields are overwritten from the editor. Price and cost come from
                // borrapoco so they match what refrescar_realizado_gasto was given.
                gasto.Codigo = Int32.Parse(edtgastocod.Text);
                gasto.Fecha = edtfechagasto.DateTime;
                gasto.Comentario = edtcomentariogasto.Text;
                gasto.Precio = borrapoco.Precio;
                gasto.Cantidad = decimal.Parse(edtcantgasto.Text);
                gasto.Obra = id_obra;
                gasto.Costo = borrapoco.Costo;
                gasto.Cliente = Int32.Parse(obra.ObraCodCliente);
                if (parte_id != -1)
                    gasto.ParteId = parte_id;
                ErpObrMaestroGastos erpObrMaestroGastosBusqueda = new ErpObrMaestroGastos();
                erpObrMaestroGastosBusqueda.Query.Where(erpObrMaestroGastosBusqueda.Query.Codigo.Equal(Int32.Parse(edtgastocod.Text)));
                erpObrMaestroGastosBusqueda.Query.Load();
                gasto.Nombre = edtnombregasto.Text;
                if (comboBoxFacturableGasto.SelectedIndex == 0)
                    gasto.Facturar = true;
                else
                    gasto.Facturar = false;
                // Same department rule as for new charges: 0 or -1 clears both the key and the
                // code.
                if (departamento != 0 && departamento != -1)
                {
                    gasto.DepartamentoFk = departamento;
                    ErpDepartamentos dep = new ErpDepartamentos();
                    dep.LoadByPrimaryKey(departamento);
                    gasto.CodDepartamento = dep.Codigo;
                }
                else
                {
                    gasto.DepartamentoFk = null;
                    gasto.CodDepartamento = null;
                }
                // In edit mode an invalid classification, 0 or -1, clears the stored
                // classification.
                if (clasifica != 0 && clasifica != -1)
                {
                    gasto.ClasificaCargofk = clasifica;
                }
                else
                    gasto.ClasificaCargofk = null;
            }
            // One save persists either the added row or the edited row. The saved charge is then
            // passed to inserta_cargo_de_Inmovilizado, and the grid is reloaded.
            erpObrCargosGastosCollection1.Save();
            TiendaNegocio.CargoObraCN.inserta_cargo_de_Inmovilizado(gasto);
            Recarga_Gastos(false);
            // After an add, both the binding source and the grid view move to the last row so the
            // new charge is selected.
            if (modoOperacion == (int)Modo_Operacion.NUEVO)
            {
                bs_Gastos.MoveLast();
                this.gridViewgasto.MoveLast();
            }
            // Focus goes back to the code field so the next charge can be typed.
            para_tabulador = true;
            this.edtgastocod.Focus();
        }

        private void gridViewgasto_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the unbound grid columns. The edit and delete columns get icons from Images.
        /// colfacprov shows the linked supplier invoice as "Centro - Registro / Ejercicio", or an
        /// empty string when there is none.
        /// </summary>
        private void gridViewgasto_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colEditarGastos && e.IsGetData)
            {

                e.Value = Images["Edita"];
            }
            if (e.Column == colEliminarGastos && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }

            if (e.Column == colfacprov && e.IsGetData)
            {
                try
                {
                    // The charge id is read from the display text of colId3 for each row, and the
                    // charge and its invoice are then loaded from the database. Any exception
                    // leaves the cell value unset.
                    int id = Convert.ToInt32(gridViewgasto.GetRowCellDisplayText(e.ListSourceRowIndex, colId3));
                    ErpObrCargosGastos cg = new ErpObrCargosGastos();
                    cg.LoadByPrimaryKey(id);
                    if (cg.FacturaProvFk.HasValue)
                    {
                        ErpFacturasProveedor fp = new ErpFacturasProveedor();
                        fp.LoadByPrimaryKey(cg.FacturaProvFk.GetValueOrDefault());
                        e.Value = (fp.Centro + " - " + fp.Registro.GetValueOrDefault().ToString() + " / " + fp.Ejercicio.ToString());
                    }
                    else
                        e.Value = "";

                }
                catch { }
            }
        }

        /// <summary>
        /// Acts only when rows are selected and the click lands in a row cell. The action is chosen
        /// by the column caption, so changing the captions "Editar", "Eliminar" or "Fact. Prov"
        /// changes which branch runs. Every branch works on bs_Gastos.Current.
        /// </summary>
        private void gridControlGasto_Click(object sender, EventArgs e)
        {
            if (gridViewgasto.SelectedRowsCount == 0)
            {
                return;
            }
            Point p = gridControlGasto.PointToClient(Control.MousePosition);
            GridHitInfo info = gridViewgasto.CalcHitInfo(p);
            if (info.InRowCell)
            {
                int index_fila = info.RowHandle;
                GridColumn col = info.Column;
                if (col.Caption == "Editar")
                {
                    // validando stays true while the fields are filled. This makes
                    // edtgastocod_Validating skip its master lookup, which would otherwise replace
                    // the stored name and price. The grid stays disabled until the edit is
                    // finished or cancelled.
                    modoOperacion = (int)Modo_Operacion.MODIFICAR;
                    validando = true;
                    btngasto.Image = new System.Drawing.Bitmap(Resource22._1272916389_edit_list_icon22);
                    ErpObrCargosGastos c = (ErpObrCargosGastos)bs_Gastos.Current;
                    edtgastocod.Text = Convert.ToString(c.Codigo);
                    ErpObrMaestroGastos erpObrMaestroGastosBusqueda = new ErpObrMaestroGastos();
                    erpObrMaestroGastosBusqueda.Query.Where(erpObrMaestroGastosBusqueda.Query.Codigo.Equal(c.Codigo.Value));
                    erpObrMaestroGastosBusqueda.Query.Load();
                    this.edtnombregasto.Text = c.Nombre;
                    this.edtfechagasto.Text = c.Fecha.Value.ToShortDateString();
                    edtcomentariogasto.Text = c.Comentario;
                    if (c.Facturar.GetValueOrDefault())
                    {
                        comboBoxFacturableGasto.SelectedIndex = 0;
                    }
                    else
                        comboBoxFacturableGasto.SelectedIndex = 1;
                    // Numbers use the "n" format with EmpresaData.DECIMALES decimals. For example,
                    // 2 gives "{0:n2}", so 1234.5 is shown with group separators and two decimals.
                    this.edtpreciogasto.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", c.Precio.Value);
                    edtcantgasto.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", c.Cantidad.Value);
                    habilitar_cancelar(true);
                    gridControlGasto.Enabled = false;
                    edtnombregasto.Focus();
                    validando = false;
                }
                else if (col.Caption == "Eliminar")
                {
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // ELIMINAR is set before refrescar_realizado_gasto runs with no
                            // charge. On any exception the mode goes back to NUEVO, the fields are
                            // cleared and an error message is shown.
                            modoOperacion = (int)Modo_Operacion.ELIMINAR;
                            ErpObrCargosGastos c = (ErpObrCargosGastos)bs_Gastos.Current;
                            refrescar_realizado_gasto(false, null);
                            c.MarkAsDeleted();
                            erpObrCargosGastosCollection1.Save();
                            System.Windows.Forms.MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Gastos();
                        }
                        catch
                        {
                            modoOperacion = (int)Modo_Operacion.NUEVO;
                            limpia_datos_Gastos();
                            System.Windows.Forms.MessageBox.Show("Error al eliminar el cargo.");
                        }
                    }
                }
                else if (col.Caption == "Fact. Prov")
                {
                    // The supplier invoice form opens only when the charge has a supplier invoice
                    // key. When it closes, the work, the summary, the charge grid and the
                    // third-party grid are reloaded.
                    ErpObrCargosGastos c = (ErpObrCargosGastos)bs_Gastos.Current;
                    if (c.FacturaProvFk.HasValue)
                    {
                        ErpFacturasProveedor fp = new ErpFacturasProveedor();
                        fp.LoadByPrimaryKey(c.FacturaProvFk.GetValueOrDefault());

                        FacturasProv.frmNuevaFacturaProveedor f = new FacturasProv.frmNuevaFacturaProveedor(fp.Centro, fp.Registro.GetValueOrDefault(), fp.Ejercicio.GetValueOrDefault());
                        f.ShowDialog();
                        f.Dispose();

                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId.Equal(id_obra));
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                        Recarga_Gastos(false);
                        Recarga_Terceros(true);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when validando is false and the code is not blank. It looks up the master
        /// expense by code and fills in the name and the formatted price.
        /// </summary>
        private void edtgastocod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!validando)
            {

                if (edtgastocod.Text.Trim() != "")
                {
                    ErpObrMaestroGastos mr = new ErpObrMaestroGastos();
                    mr.Query.Where(mr.Query.Codigo.Equal(Int32.Parse(edtgastocod.Text.Trim())));
                    if (mr.Query.Load())
                    {
                        edtnombregasto.Text = mr.Nobmre;
                        // For a travel expense, the work's own travel price is used when it is not
                        // zero. Otherwise the master Total is used, for example work price 0 with
                        // Total 25 gives 25.
                        if (mr.EsDesplazamiento.GetValueOrDefault())
                        {
                            ErpObras obr = (ErpObras)BsObras.Current;
                            if (obr.ObraPrecioDesplazamiento.GetValueOrDefault() != 0)
                            {
                                edtpreciogasto.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", obr.ObraPrecioDesplazamiento.GetValueOrDefault());
                            }
                            else
                            {
                                edtpreciogasto.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", mr.Total.Value);
                            }
                        }
                        else
                        {
                            edtpreciogasto.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", mr.Total.Value);
                        }
                        e.Cancel = false;
                    }
                    else
                    {
                        // An unknown code only shows a message. Validation is not cancelled, so
                        // focus can still leave the field.
                        MessageBox.Show("el gasto no existe");
                    }
                }

            }
        }

        /// <summary>
        /// Fills the code field with the code picked in the expense selector. Validation of that
        /// code happens later, in edtgastocod_Validating.
        /// </summary>
        private void edtgastocod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.edtgastocod.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Gastos, true, false);
        }

        #endregion

        /// <summary>
        /// Replaces all serial links of a material charge. Every existing ErpCargoSerie row for the
        /// charge is deleted and saved first, and then one row is added per selected id in the same
        /// collection. An empty selection leaves the charge with no links. A repeated id gives one
        /// row per occurrence.
        /// </summary>
        private void actualiza_series(ErpObrCargosMateriales cargo, List<int> id_series_seleccionadas, Dictionary<string, bool> AdmSeries)
        {

            ErpCargoSerieCollection col = new ErpCargoSerieCollection();
            col.Query.Where(col.Query.CargoFk.Equal(cargo.Id.GetValueOrDefault()));
            if (col.Query.Load())
            {
                col.MarkAllAsDeleted();
                col.Save();
            }
            if (id_series_seleccionadas.Count > 0)
            {
                foreach (int r in id_series_seleccionadas)
                {
                    ErpCargoSerie ERPPS = col.AddNew();
                    ERPPS.CargoFk = cargo.Id.GetValueOrDefault();
                    ERPPS.ProductoSerieFk = r;
                }
                col.Save();
            }

            // The product serial update runs only when AdmSeries has entries.
            if (AdmSeries.Count > 0)
            {
                ProductoCN.ActualizarSeriesProductoVentaCargo(cargo, AdmSeries);
            }
        }

        private void boton_material()
        {

        }
    }
}
