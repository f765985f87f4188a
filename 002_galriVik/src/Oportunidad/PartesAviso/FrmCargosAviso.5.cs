/*
 * Handles the materials, labour and third-party tabs of the charges form. As the user types, it
 * looks up articles, warehouses and employees, fills in a unit price from the selected price type,
 * and edits or deletes saved material charges from the grid. The flag validando is shared by these
 * handlers: code that fills or resets fields sets it to true first, so the handlers that test it
 * skip their lookups and messages until it is false again. modoOperacion records what the entry
 * panel is doing: 0 after a reset, 1 while a grid row is being edited and 3 during a delete.
 * Prices and quantities are written with the company's DECIMALES as the number of decimals, so
 * with DECIMALES 2 a value of 12.5 shows as 12.50, with the current culture's separators.
 */
using System;

using BusinessObjects;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;


using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;

using DevExpress.XtraGrid.Columns;
using ControlFormulario;
using Infragistics.Win.UltraWinEditors;
using galriVik.Genericas;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraReports.UI;

using Infragistics;
using Infragistics.Win;
using TiendaNegocio;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;

using System.IO.Compression;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : ControlFormulario.FormBase
    {

        /// <summary>
        /// Replaces the serial numbers linked to a material charge. Every existing link row for the
        /// charge is deleted and saved first, then one new link per id in id_series_seleccionadas
        /// is added and saved, so an empty list simply clears the links. A charge without an Id is
        /// queried and linked as 0 through GetValueOrDefault.
        /// </summary>
        private void actualiza_series(ErpObrCargosMateriales cargo, List<int> id_series_seleccionadas, Dictionary<string, bool> AdmSeries)
        {
            //anulo esas series asociadas a ese cargo
            ErpCargoSerieCollection erpCargoSerieCollection = new ErpCargoSerieCollection();
            erpCargoSerieCollection.Query.Where(erpCargoSerieCollection.Query.CargoFk == cargo.Id.GetValueOrDefault());
            // Load returns false when the charge has no links; then nothing is deleted and the
            // still empty collection is reused for the new rows below.
            if (erpCargoSerieCollection.Query.Load())
            {
                erpCargoSerieCollection.MarkAllAsDeleted();
                erpCargoSerieCollection.Save();
            }
            if (id_series_seleccionadas.Count > 0)
            {
                foreach (var item in id_series_seleccionadas)
                {
                    // New links are added to the same collection that held the deleted rows; the
                    // second Save runs only when at least one id was selected.
                    ErpCargoSerie cargoSerie = erpCargoSerieCollection.AddNew();
                    cargoSerie.CargoFk = cargo.Id.GetValueOrDefault();
                    cargoSerie.ProductoSerieFk = item;
                }
                erpCargoSerieCollection.Save();

            }
            //actualizo las series pues de esta manera indico que esta no tiene que volver al stock
            if (AdmSeries.Count > 0)
            {
                // Called after both saves and only when AdmSeries has entries.
                ProductoCN.ActualizarSeriesProductoVentaCargo(cargo, AdmSeries);
            }
        }

        /// <summary>
        /// Only writes the selector's result into the field; the code is checked later by
        /// edtCodArtMaterial_Validating when the field loses focus.
        /// </summary>
        private void edtCodArtMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtCodArtMaterial.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Televenta, "", false, false);
        }

        /// <summary>
        /// Resolves the typed article code to a product. The whole check is skipped while validando
        /// is true, so filling the field from a grid row causes no lookup or message, and an empty
        /// field passes. An unknown product or one under lot control keeps focus in the field
        /// (Cancel true) and clears the description; a valid one fills the description and
        /// recomputes the price.
        /// </summary>
        private void edtCodArtMaterial_Validating(object sender, CancelEventArgs e)
        {
            if (validando == false)
            {
                if (edtCodArtMaterial.Text.Trim() != "")
                {
                    // The text is first rewritten by remplaza_asterico using the company
                    // product-code length, then passed to devuelve_cod_articulo_new; a result of
                    // "-1" leaves the text as the asterisk step produced it.
                    edtCodArtMaterial.Text = ProductoCN.remplaza_asterico(edtCodArtMaterial.Text, TiendaComun.EmpresaData.LONCODPRODUCTO);
                    string cod = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtCodArtMaterial.Text.Trim(), 1);
                    if (cod != "-1")
                        edtCodArtMaterial.Text = cod;
                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo == edtCodArtMaterial.Text);
                    if (producto.Query.Load())
                    {
                        // A null ProductoLote counts as false, so only products explicitly flagged
                        // for lots are refused.
                        if (producto.ProductoLote.GetValueOrDefault() == true)
                        {
                            MessageBox.Show("Aun no implementado para el control de lotes");
                            e.Cancel = true;
                            edtdesart.Text = "";
                        }
                        else
                        {
                            edtdesart.Text = producto.ProductoDescripcion;
                            ObtenerPrecioMaterial();
                            e.Cancel = false;

                        }

                    }
                    else
                    {
                        MessageBox.Show("Artículo no encontrado");
                        e.Cancel = true;
                        edtdesart.Text = "";
                    }
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Fills edtpreciomaterial from the product's price in the chosen warehouse, and does
        /// nothing unless both the article and warehouse fields are non-empty. The index of
        /// comboBoxTipoMaterial picks the price type in the same order as
        /// devuelve_index_tipo_material, so a charge stored with type "4" maps to index 3 and is
        /// priced with Televenta8. A SelectedIndex outside 0 to 8, such as -1, leaves the price
        /// text unchanged.
        /// </summary>
        private void ObtenerPrecioMaterial()
        {
            if (edtCodArtMaterial.Text.Trim() != "" && edtalmacenMaterial.Text.Trim() != "")
            {
                switch (comboBoxTipoMaterial.SelectedIndex)
                {
                    case 0:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Televenta4, ""));
                        break;
                    case 1:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Televenta5, ""));
                        break;
                    case 2:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Televenta6, ""));
                        break;
                    case 3:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Televenta8, ""));
                        break;
                    case 4:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Televenta9, ""));
                        break;
                    case 5:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Televenta10, ""));
                        break;
                    case 6:
                        // Only this price type passes the customer code from tCodCliente; every
                        // other case passes an empty string.
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Hostelero, tCodCliente.Text.Trim()));
                        break;
                    case 7:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Venta, ""));
                        break;
                    case 8:
                        edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Compra, ""));
                        break;
                }
            }
        }

        /// <summary>
        /// Handles clicks on the Editar and Eliminar columns of the materials grid by converting
        /// the mouse position from screen to grid coordinates and hit-testing it against
        /// gridViewMaterial. Clicks outside a data cell, or when no row is selected, are ignored.
        /// Both actions read the charge from bs_Materiales.Current, so they act on the binding
        /// source's current row.
        /// </summary>
        private void gridControlMaterial_Click(object sender, EventArgs e)
        {
            if (gridViewMaterial.SelectedRowsCount == 0) { return; }
            Point p = gridControlMaterial.PointToClient(Control.MousePosition);
            GridHitInfo info = gridViewMaterial.CalcHitInfo(p);
            if (info.InRowCell)
            {
                int pRowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn gridFocusedColumn = info.Column;
                // Columns are recognised by their caption text, so a changed caption silently
                // disables that action.
                if (gridFocusedColumn.Caption == "Editar")
                {
                    modoOperacion = 1;
                    // validando stays true while the fields are filled, so the article and labour
                    // handlers that test it skip their lookups.
                    validando = true;
                    Bitmap btexcel = new Bitmap(Resource22._1272916389_edit_list_icon22);
                    Image img = (Image)btexcel;
                    btnMaterial.Image = img;
                    // Accedo a los datos que quiero editar
                    ErpObrCargosMateriales cargo = (ErpObrCargosMateriales)this.bs_Materiales.Current;
                    edtCodArtMaterial.Text = cargo.CodigoArt;
                    edtdesart.Text = cargo.Descripcion;
                    edtalmacenMaterial.Text = cargo.Almacen;
                    // Fecha.Value here, and Precio.Value and Cantidad.Value below, throw
                    // InvalidOperationException if the stored charge has no value in that column.
                    edtfechaMaterial.Text = cargo.Fecha.Value.ToShortDateString();
                    edtComentarioMaterial.Text = cargo.Comentario;
                    // Si el cargo es facturable
                    if (cargo.Facturar.GetValueOrDefault() == true)
                    {
                        comboBoxFacturableMaterial.SelectedIndex = 0;
                    }
                    else
                        comboBoxFacturableMaterial.SelectedIndex = 1;
                    // Setting this index raises comboBoxTipoMaterial_SelectedIndexChanged, which
                    // does not test validando and recomputes the catalogue price. The stored price
                    // is written on the next step, after that recompute, so the form shows the
                    // saved price rather than the current catalogue one.
                    comboBoxTipoMaterial.SelectedIndex = devuelve_index_tipo_material(cargo.TipoCar);

                    edtpreciomaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", cargo.Precio.Value);
                    edtcantmaterial.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", cargo.Cantidad.Value);
                    habilitar_cancelar(true);
                    // The grid is disabled while editing, so no other row can be picked until the
                    // panel is reset.
                    gridControlMaterial.Enabled = false;
                    edtdesart.Focus();
                    validando = false;


                }
                else
                    if (gridFocusedColumn.Caption == "Eliminar")
                    {
                        if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                modoOperacion = 3;
                                ErpObrCargosMateriales cargo = (ErpObrCargosMateriales)this.bs_Materiales.Current;
                                // The id is read before MarkAsDeleted, so Elimina_Tasa still
                                // receives it after the deletion has been saved.
                                int IdTabla = cargo.Id.GetValueOrDefault();
                                // Only a charge that produced a warehouse movement has that
                                // movement undone, its series updated through
                                // ActualizarSeriesDeCargoEliminado, and its breakdown removed by
                                // EliminaDesglose with the charge id and 1.
                                if (cargo.IdMov.HasValue)
                                {
                                    //Borramos el movimiento de almacén
                                    AlmacenCN.deshacermovimiento(cargo.IdMov.Value);
                                    //actualizo series..

                                    ProductoCN.ActualizarSeriesDeCargoEliminado(cargo);
                                    //borro desglose 

                                    TiendaNegocio.ProductoCN.EliminaDesglose(cargo.Id.GetValueOrDefault(), 1);
                                }
                                //antes de borrarlo le desactivo las series que esten asociadas en caso de que hayan sido seleccionadas
                                ProductoCN.Reinicia_Series_Cargo(cargo);
                                // Marking the entity and then saving
                                // erpObrCargosMaterialesCollection1 writes the deletion; the tax
                                // rows for the same id are removed afterwards.
                                cargo.MarkAsDeleted();
                                erpObrCargosMaterialesCollection1.Save();
                                Elimina_Tasa(IdTabla);
                                MessageBox.Show("Se ha eliminado el cargo correctamente");
                                limpia_datos_Materiales();
                            }
                            catch
                            {
                                // Any exception from the steps above ends here: the panel goes
                                // back to mode 0 and is cleared, and the user gets a generic
                                // message without the exception details.
                                modoOperacion = 0;
                                limpia_datos_Materiales();
                                MessageBox.Show("Error al eliminar el cargo.");
                            }
                        }
                    }

            }
        }

        /// <summary>
        /// Converts a stored TipoCar code to the comboBoxTipoMaterial index used by
        /// ObtenerPrecioMaterial: "1" to "6" give 0 to 5, "T" gives 6, "C" 7 and "M" 8. Any other
        /// value, including null, falls through to 0, so an unknown type is shown as the first
        /// price type.
        /// </summary>
        private int devuelve_index_tipo_material(string tipo)
        {
            int i = 0;
            switch (tipo)
            {
                case "1":
                    i = 0;
                    break;
                case "2":
                    i = 1;
                    break;
                case "3":
                    i = 2;
                    break;
                case "4":
                    i = 3;
                    break;
                case "5":
                    i = 4;
                    break;
                case "6":
                    i = 5;
                    break;
                case "T":
                    i = 6;
                    break;
                case "C":
                    i = 7;
                    break;
                case "M":
                    i = 8;
                    break;
            }
            return i;
        }

        private void edtalmacenMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // After a code is picked, the validating handler is called directly with a fresh
            // CancelEventArgs, so the warehouse is checked and the price refreshed at once; the
            // Cancel it sets is never read.
            edtalmacenMaterial.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
            edtalmacenMaterial_Validating(sender, new CancelEventArgs());
        }

        /// <summary>
        /// Checks the warehouse code. An empty field passes, "-1" is refused as reserved and
        /// cleared, an unknown code keeps focus and shows a message, and a known code recomputes
        /// the price. Unlike the article field, this handler does not test validando.
        /// </summary>
        private void edtalmacenMaterial_Validating(object sender, CancelEventArgs e)
        {
            if (edtalmacenMaterial.Text.Trim() != "")
            {
                if (edtalmacenMaterial.Text.Trim() != "-1")
                {
                    ErpAlmacen almacen = new ErpAlmacen();
                    // The query compares the untrimmed text, while the emptiness checks above trim
                    // it.
                    almacen.Query.Where(almacen.Query.AlmacenCodigo == edtalmacenMaterial.Text);
                    if (almacen.Query.Load())
                    {
                        ObtenerPrecioMaterial();
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Almacén no encontraddo");
                        e.Cancel = true;
                    }
                }
                else
                {
                    MessageBox.Show("Almacén Reservado");
                    edtalmacenMaterial.Text = "";
                    e.Cancel = true;
                }
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Recomputes on every index change, including changes made by code while validando is
        /// true, such as loading a grid row for editing.
        /// </summary>
        private void comboBoxTipoMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {

            ObtenerPrecioMaterial();
        }




        /// <summary>
        /// Every tab of tabControl2 follows the same steps: reset that tab's entry fields, rebuild
        /// the page from its entry panel and grid, focus the first entry field, size the panel with
        /// ResizePanel and bring the grid to the front. An index above 4 does nothing.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl2.SelectedIndex)
            {
                case 0:
                    limpia_datos_Materiales();
                    tabControl2.SelectedTab = tabControl2.TabPages[0];
                    // Controls.Add takes each control away from any previous parent, so clearing
                    // and re-adding puts panel3 and gridControlMaterial on this page in this
                    // order.
                    tabControl2.TabPages[0].Controls.Clear();
                    tabControl2.TabPages[0].Controls.Add(panel3);
                    tabControl2.TabPages[0].Controls.Add(gridControlMaterial);
                    edtCodArtMaterial.Focus();
                    ResizePanel(panelmaterialsize, panelMateriales, panelesInfoMartiales);
                    gridControlMaterial.BringToFront();
                    break;

                case 1:
                    limpia_datos_Mano_Obra();
                    tabControl2.SelectedTab = tabControl2.TabPages[1];
                    tabControl2.TabPages[1].Controls.Clear();
                    tabControl2.TabPages[1].Controls.Add(panelBotoneraManoObra);
                    tabControl2.TabPages[1].Controls.Add(gridControlManoObra);
                    edtmanoobraemp.Focus();
                    ResizePanel(panelmanosize, panelBotoneraManoObra, panelesInfoMano);
                    gridControlManoObra.BringToFront();
                    break;
                case 2:
                    limpia_datos_Maquinaria();
                    tabControl2.SelectedTab = tabControl2.TabPages[2];
                    tabControl2.TabPages[2].Controls.Clear();
                    tabControl2.TabPages[2].Controls.Add(panelmaquinaria);
                    tabControl2.TabPages[2].Controls.Add(gridControlMaquinaria);
                    edtmaquinariacod.Focus();
                    ResizePanel(panelmaquinariasize, panelmaquinaria, panelesInfoMaquinaria);
                    gridControlMaquinaria.BringToFront();
                    break;
                case 3:
                    limpia_datos_Gastos();
                    tabControl2.SelectedTab = tabControl2.TabPages[3];
                    tabControl2.TabPages[3].Controls.Clear();
                    tabControl2.TabPages[3].Controls.Add(panelGasto);
                    tabControl2.TabPages[3].Controls.Add(gridControlGasto);
                    edtgastocod.Focus();
                    ResizePanel(panelgastosize, panelGasto, panelesInfoGastos);
                    gridControlGasto.BringToFront();
                    break;
                case 4:
                    limpia_datos_Tercero();
                    tabControl2.SelectedTab = tabControl2.TabPages[4];
                    tabControl2.TabPages[4].Controls.Clear();
                    tabControl2.TabPages[4].Controls.Add(panelTercero);
                    tabControl2.TabPages[4].Controls.Add(gridControlTercero);
                    edttercerocod.Focus();
                    ResizePanel(paneltercerosize, panelTercero, panelesInfoTercero);
                    gridControlTercero.BringToFront();
                    break;

            }

        }

        /// <summary>
        /// Resets the third-party entry panel to defaults taken from obra, with validando set so
        /// that the handlers testing it ignore these changes. Billable index 0 is chosen when
        /// ObraFacturarTercero is true, and null counts as false. The price-type combo gets index 1
        /// when the matching billable or non-billable price type is "C" and 0 otherwise, and the
        /// units combo gets index 0 in all four branches.
        /// </summary>
        private void limpia_datos_Tercero()
        {
            validando = true;
            edttercerocod.Text = "";
            edttercerofecha.DateTime = DateTime.Now;
            edttercerodesc.Text = "";
            edtnomtercero.Text = "";
            if (obra.ObraFacturarTercero.GetValueOrDefault() == true)
            {
                comboBoxFacturableTercero.SelectedIndex = 0;
                if (obra.ObraTipoPrecioTerceroFac == "C")
                {
                    ComboboxTipoTercero.SelectedIndex = 1;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoTercero.SelectedIndex = 0;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
            }
            else
            {
                comboBoxFacturableTercero.SelectedIndex = 1;
                if (obra.ObraTipoPrecioTerceroNoFac == "C")
                {
                    ComboboxTipoTercero.SelectedIndex = 1;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoTercero.SelectedIndex = 0;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
            }
            // The action button gets the add icon again for a new entry.
            botonTercero.Image = (Image)new Bitmap(Resource22.list_add);
            edtterceroprecio.Text = "";
            // The quantity starts at 1, written with the company decimals, for example 1.00 when
            // DECIMALES is 2.
            edtterceroCant.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 1);
            // Mode 0, an enabled grid and a disabled cancel state mark the panel as ready for a
            // new entry.
            modoOperacion = 0;
            gridControlTercero.Enabled = true;
            habilitar_cancelar(false);
            validando = false;
        }

        private void edtmanoobraemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only writes the selected code; the name and price are filled by
            // edtmanoobraemp_Validating when the field loses focus.
            edtmanoobraemp.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
        }

        private void ComboboxTipoManoObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guarded by validando, so resets and code that fills this combo do not trigger a
            // price lookup.
            if (validando == false)
                ObtenerPrecioManoObra();
        }

        /// <summary>
        /// Fills edtmanoobraprecio from the employee record. ComboboxTipoManoObra index 0 reads the
        /// Valor fields and any other index reads the Costo fields, while comboBoxManoObraUnidades
        /// picks which of the twelve, so type 1 with units 3 reads Costo3. A units index outside 0
        /// to 11 leaves the price unchanged.
        /// </summary>
        private void ObtenerPrecioManoObra()
        {

            if (edtmanoobraemp.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                // Int32.Parse throws FormatException for non-numeric text, and the result of Load
                // is not checked before the fields are read.
                empleado.Query.Where(empleado.Query.Codigo == Int32.Parse(edtmanoobraemp.Text.Trim()));
                empleado.Query.Load();
                if (ComboboxTipoManoObra.SelectedIndex == 0)
                {
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor0);
                            break;
                        case 1:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor1);
                            break;
                        case 2:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor2);
                            break;
                        case 3:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor3);
                            break;
                        case 4:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor4);
                            break;
                        case 5:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor5);
                            break;
                        case 6:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor6);
                            break;
                        case 7:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor7);
                            break;
                        case 8:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor8);
                            break;
                        case 9:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor9);
                            break;
                        case 10:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor10);
                            break;
                        case 11:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor11);
                            break;
                    }
                }
                else
                {
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {

                        case 0:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo0);
                            break;
                        case 1:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo1);
                            break;
                        case 2:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo2);
                            break;
                        case 3:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo3);
                            break;
                        case 4:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo4);
                            break;
                        case 5:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo5);
                            break;
                        case 6:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo6);
                            break;
                        case 7:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo7);
                            break;
                        case 8:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo8);
                            break;
                        case 9:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo9);
                            break;
                        case 10:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo10);
                            break;
                        case 11:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo11);
                            break;
                    }
                }
            }
        }

        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same guard as the type combo, so the price follows the units only when the
            // change does not come from code running with validando set.
            if (validando == false)
                ObtenerPrecioManoObra();
        }

        /// <summary>
        /// Looks up the employee by numeric code. The check is skipped while validando is true, and
        /// an empty field is accepted without setting anything. int.Parse throws on non-numeric
        /// text. A missing employee clears the name and shows a message, but e.Cancel is left
        /// unchanged, so, unlike the article and warehouse fields, focus may still leave the field.
        /// </summary>
        private void edtmanoobraemp_Validating(object sender, CancelEventArgs e)
        {
            if (validando == false)
            {
                if (edtmanoobraemp.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
                    if (empleado.Query.Load())
                    {
                        edtnommanoobra.Text = empleado.Nombre;
                        ObtenerPrecioManoObra();
                        e.Cancel = false;
                    }
                    else
                    {
                        edtnommanoobra.Text = "";
                        MessageBox.Show("El empleado no existe");
                    }
                }
            }
        }
    }
}
