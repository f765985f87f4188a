/*
 * Adds a material charge to the current parte (id_parte), or rewrites the charge selected in
 * bs_Materiales, depending on modoOperacion. After the form fields pass a presence check, the
 * method checks the sale block and stock. It collects serial numbers and component breakdowns
 * through modal dialogs that all read and fill the working copy obc. It then creates a warehouse
 * exit movement and stores that movement's id on the charge. Every cancelled dialog returns before
 * any movement is generated or undone, so stock is left untouched. Both modes end in one shared
 * tail that saves erpObrCargosMaterialesCollection1, stores serials and breakdown lines against
 * cargo.Id, reloads the grid, and runs the recycling fee and accessory steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ControlFormulario;
using TiendaComun;
using Infragistics.Win.UltraWinGrid;
using TiendaNegocio;
using EntitySpaces.Core;
using EntitySpaces.Loader;
using EntitySpaces.Interfaces;
using TiendaDatos;
using BusinessObjects;
using galriVik.Obras;
using galriVik.Genericas;
using galriVik.Productos;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win;
using TiendaNegocioAlmacen;
using DevExpress.XtraSpellChecker;
using galriVik.Oportunidad.PartesAviso;
using DevExpress.Utils;

namespace galriVik.Oportunidad.PartesAviso
{
    using Departamentos = TiendaNegocio.Departamentos;

public partial class FrmCargosAviso : FormBase
{
        /// <summary>
        /// Click handler for the material button. The four nested emptiness checks run in order and
        /// stop at the first empty field, so at most one message is shown per click. Nothing is
        /// read from or written to the database until all four fields pass.
        /// </summary>
        private void btnMaterial_Click(object sender, EventArgs e)
        {
            // Serial numbers returned by frmEspecSerie, each mapped to a boolean flag. The map is
            // passed to actualiza_series after the save. It stays empty when the product does not
            // control serials.
            Dictionary<string, bool> Dic_series;
            // Serials selected in frmEspecSerie. They become the numSeries array of the warehouse
            // exit, and after the save Devuelve_IDS_Series turns them into ids for
            // actualiza_series.
            List<string> Lis_series;
            // Per-component serial map keyed by child id, handed to the breakdown dialogs of
            // insert mode as their starting selection. Modify mode builds its own map
            // (Dic_Series_final) from the stored serials instead.
            Dictionary<int, Dictionary<string, bool>> Dic_series_componente = new Dictionary<int, Dictionary<string, bool>>();
            // Serials chosen per component in an accepted breakdown dialog, or loaded from the
            // stored charge when editing. They are keyed by child id and written by
            // ProductoCN.ActualizarDesglose together with the component lines.
            Dictionary<int, List<string>> Dic_series_seleccionadas = new Dictionary<int, List<string>>();
            // Row the shared tail saves and post-processes. In insert mode it is the new row added
            // to the collection; in modify mode it is the edited current row Opc.
            ErpObrCargosMateriales cargo;
            // Receives, through the out parameter, the id of the exit created by
            // AlmacenCN.GenerarSalidaAlmacen. It stays 0 on paths that never generate a movement.
            int Id_mov = 0;
            // Trim makes a code made only of spaces count as empty, the same as for warehouse,
            // price and quantity below.
            if (edtCodArtMaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo código articulo no puede estar vacío");
            }
            else
            {
                if (edtalmacenMaterial.Text.Trim() == "")
                {
                    MessageBox.Show("El campo Almacén no puede estar vacío");
                }
                else
                {
                    if (edtpreciomaterial.Text.Trim() == "")
                    {
                        MessageBox.Show("El campo Precio no puede estar vacío");
                    }
                    else
                    {
                        // Quantity is only checked for presence here. Its numeric value is read
                        // later with decimal.Parse and Convert.ToDecimal in both modes.
                        if (edtcantmaterial.Text.Trim() == "")
                        {
                            MessageBox.Show("El campo Cantidad no puede estar vacío");
                        }
                        else
                        {
                            // Fresh containers for this click. When the product has no serial
                            // control, Lis_series stays empty and the serial array later falls
                            // back to a single slot. When it has no breakdown,
                            // Ltmovimientos_componentes stays empty and the breakdown update in
                            // the tail is skipped.
                            Dic_series = new Dictionary<string, bool>();
                            Lis_series = new List<string>();
                            Dic_series_componente = new Dictionary<int, Dictionary<string, bool>>();
                            Dic_series_seleccionadas = new Dictionary<int, List<string>>();
                            // Component movement lines of a breakdown product. In insert mode they
                            // come back from a breakdown dialog; in modify mode they start from
                            // the lines stored for the charge and the dialog may replace them.
                            ErpMovimientosComponentesCollection Ltmovimientos_componentes = new ErpMovimientosComponentesCollection();
                            // Product loaded by the typed code. Its sale-block flag, type code and
                            // parent relation drive the stock checks in both modes, and its code
                            // is used by the budget queries of insert mode.
                            ErpProducto p = new ErpProducto();
                            p.Query.Where(p.Query.ProductoCodigo == edtCodArtMaterial.Text);
                            p.Query.Load();
                            // Working copy of the charge. The serial, breakdown and budget-control
                            // dialogs receive it and may set Fabricado or PresupLineaFk on it. Its
                            // values are then copied onto the row that is actually saved, so it is
                            // never added to the collection itself.
                            ErpObrCargosMateriales obc = new ErpObrCargosMateriales();
                            // Insert mode appends a new row to erpObrCargosMaterialesCollection1;
                            // any other value of modoOperacion edits the row under
                            // bs_Materiales.Current in the Modificar region.
                            if (modoOperacion == enuTiposOperacion.msINSERT)
                            {
                                // A product blocked for sale is rejected outright, before any
                                // stock check, dialog or price lookup.
                                if (!(bool)p.ProductoBloqueadoVenta)
                                {
                                    // Stock is enforced only when all of these hold: the product
                                    // type is not "Z", it has no parent relation, and
                                    // TpvData.DebajoStock does not allow selling below stock.
                                    // Example: real stock 4 in the chosen warehouse and quantity 5
                                    // gives 5 > 4, so the message is shown and the click ends with
                                    // nothing saved.
                                    if (p.ProductoCodTipo != "Z" && (p.ProductoRelacionpadre == null || p.ProductoRelacionpadre.Length == 0) &&
                                        !TpvData.DebajoStock && Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(
                                            edtCodArtMaterial.Text, edtalmacenMaterial.Text))
                                    {
 // Returning leaves the form filled in, so the user can correct quantity or warehouse and press
 // the button again.
 MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado"); return;                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Producto bloqueado para venta. No se puede vender"); return;
                                }
                                // Fill the working copy from the form. Code and warehouse are
                                // taken as typed without trimming, and quantity and price are
                                // parsed as decimals.
                                obc.CodigoArt = edtCodArtMaterial.Text;
                                obc.Descripcion = edtdesart.Text;
                                obc.Almacen = edtalmacenMaterial.Text;
                                obc.Cantidad = decimal.Parse(edtcantmaterial.Text);
                                obc.Precio = decimal.Parse(edtpreciomaterial.Text);
                                // Both cost prices come from ProductoCN.Devuelve_Tipo_Precio for
                                // the typed article and warehouse, not from the form. They are
                                // copied unchanged onto the saved row further down.
                                obc.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCoste, "");
                                obc.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCosteMedio, "");
                                obc.ParteId = id_parte;
                                // devuelve_tipo_material maps the selected index of the type combo
                                // to the stored charge type; the same call is repeated for the
                                // saved row.
                                obc.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                                obc.Fecha = edtfechaMaterial.DateTime;
                                // The parte is loaded to read its department. id_depart stays -1
                                // when the parte has none, and that value later selects the
                                // fallback department lookup.
                                ErpPartesAviso pa = new ErpPartesAviso();
                                pa.LoadByPrimaryKey(id_parte);
                                int id_depart = -1;
                                if (pa.ParteDepartamentofk != null)
                                    id_depart = (int)pa.ParteDepartamentofk;
                                // Only the working copy receives the raw parte department. The
                                // saved row's department is resolved separately below through
                                // devuelve_departamento_compuesto_de_gasto.
                                obc.DepartamentoFk = id_depart;
                                // Index 0 of the billable combo means billable. Any other index,
                                // including -1 when nothing is selected, means not billable.
                                if (comboBoxFacturableMaterial.SelectedIndex == 0)
                                    obc.Facturar = true;
                                else
                                    obc.Facturar = false;
                                // The product is loaded again by the working copy's code. If it is
                                // not found, the else return at the end of this block ends the
                                // click before any warehouse movement.
                                ErpProducto Pro = new ErpProducto();
                                Pro.Query.Where(Pro.Query.ProductoCodigo.Equal(obc.CodigoArt));
                                if (Pro.Query.Load())
                                {
                                    // For a serial-controlled product, the user must pick the
                                    // serials that leave the warehouse for this quantity.
                                    if ((bool)Pro.ProductoControlaSerie)
                                    {
                                        // Convert.ToInt32 rounds the decimal quantity to the
                                        // nearest integer with ties to even. So 0.4 and 0.5 both
                                        // give 0 and end the click without a message, while 0.6
                                        // gives 1 and continues.
                                        if (Convert.ToInt32(obc.Cantidad) == 0) return;
                                        // The dialog receives the working copy, with article,
                                        // warehouse and quantity already filled in. Parte = true
                                        // is set before it is shown.
                                        frmEspecSerie frm_series = new frmEspecSerie(obc);
                                        frm_series.Parte = true;
                                        // On OK the chosen serials are kept in Dic_series and
                                        // Lis_series. On cancel the dialog is disposed and the
                                        // click ends before anything is saved.
                                        if (frm_series.ShowDialog() == DialogResult.OK)
                                        {
                                            Dic_series = frm_series.Id_Series;
                                            Lis_series = frm_series.Seleccionados;
                                            frm_series.Dispose();
                                        }
                                        else
                                        {
                                            frm_series.Dispose();
                                            return;
                                        }
                                    }
                                    // For a breakdown product, the dialog that splits the
                                    // components depends on the work's breakdown type,
                                    // obra.ObraTipoDesglose, and on whether the fabricacion.cfg
                                    // file exists.
                                    if ((bool)Pro.ProductoConDesglose)
                                    {
                                        bool es_fabricable = false;
                                        // The obra field must be loaded and ObraTipoDesglose must
                                        // hold a value, because the nullable flag is cast straight
                                        // to bool.
                                        es_fabricable = (bool)obra.ObraTipoDesglose;

                                        // Comprobación 1: es_fabricable y el formulario contiene fabricacion.cfg
                                        // Comprobación 2: cualquier formulario que no contenga el archivo fabricacion.cfg
                                        if (!es_fabricable || (es_fabricable && Existe_cfg("fabricacion.cfg")))
                                        {
                                            // Without the cfg file, the product-level cargo dialog
                                            // splits the components and the working copy is marked
                                            // as fabricated.
                                            if (!Existe_cfg("fabricacion.cfg")) // Comprobación 2
                                            {
                                                // This flag reaches the saved row through
                                                // cargo.Fabricado when ProductoCN.Articulo_Desglose
                                                // returns true for the code.
                                                obc.Fabricado = true;
                                                // The dialog starts from the empty component list
                                                // and serial map, and returns its edited versions
                                                // through Lineas_desglose and Seleccionados.
                                                Productos.FrmRepartoDesgloseComponentesCargo frmDesglose = new Productos.FrmRepartoDesgloseComponentesCargo(obc, Ltmovimientos_componentes, Dic_series_componente);
                                                frmDesglose.parte = true;
                                                // Cancel ends the click before any warehouse
                                                // movement is generated.
                                                if (frmDesglose.ShowDialog() == DialogResult.OK)
                                                {
                                                    Dic_series_seleccionadas = frmDesglose.Seleccionados;
                                                    Ltmovimientos_componentes = frmDesglose.Lineas_desglose;

                                                    frmDesglose.Dispose();
                                                }
                                                else
                                                {
                                                    frmDesglose.Dispose();
                                                    return;
                                                }
                                            }                                                                                       
                                            else // Comprobación 1 : es_fabricable y el formulario contiene fabricacion.cfg
                                            {
                                                // Stays true unless the user links this material to
                                                // an existing charge in FrmControlDesgloseParte.
                                                // True leads to the fabrication breakdown dialog;
                                                // false hands the work over to
                                                // modifica_cargo_en_ejecucion.
                                                bool es_presupuestado = true;
                                                // Set to true when the budget has lines for this
                                                // article reported by
                                                // Obtener_lineas_de_presupuesto_no_iniciadas, or
                                                // when a non-fabricated charge of it already exists.
                                                // Either case makes the control dialog appear.
                                                bool no_existe_en_presupuestado = false;
                                                ErpPartesAviso P_Aviso = new ErpPartesAviso();
                                                P_Aviso.LoadByPrimaryKey(id_parte);
                                                ErpPresupuestoCollection Presup = new ErpPresupuestoCollection();
                                                // PartePresupFk is cast to int, so this sub-branch
                                                // expects the parte to be linked to a budget. The
                                                // budget id and the product code are passed to the
                                                // collection method, and a true result triggers the
                                                // control dialog.
                                                if (Presup.Obtener_lineas_de_presupuesto_no_iniciadas((int)P_Aviso.PartePresupFk,p.ProductoCodigo))
                                                    no_existe_en_presupuestado = true;
                                                // Collect the ids of every parte that shares this
                                                // budget, so charges entered from sibling partes are
                                                // included in the search.
                                                ErpPartesAvisoCollection Ptc = new ErpPartesAvisoCollection();
                                                Ptc.Query.Where(Ptc.Query.PartePresupFk.Equal((int)P_Aviso.PartePresupFk));
                                                List<int> id_partes = new List<int>();
                                                if (Ptc.Query.Load())
                                                {
                                                    foreach(ErpPartesAviso part in Ptc)
                                                        id_partes.Add((int)part.ParteId);
                                                }
                                                // The current parte is added if the query did not
                                                // return it, so its own charges are always part of
                                                // the search.
                                                if (!id_partes.Contains((int)P_Aviso.ParteId))
                                                    id_partes.Add((int)P_Aviso.ParteId);
                                                ErpObrCargosMaterialesCollection C_mat = new ErpObrCargosMaterialesCollection();
                                                // Look for charges of the same article that are not
                                                // yet fabricated in any of those partes. A single
                                                // hit is enough to require the control dialog.
                                                C_mat.Query.Where(C_mat.Query.CodigoArt == p.ProductoCodigo & C_mat.Query.Fabricado == false & C_mat.Query.ParteId.In(id_partes));
                                                if (C_mat.Query.Load())
                                                {
                                                    no_existe_en_presupuestado = true;
                                                }
                                                // Set only when the user picks an existing charge in
                                                // the control dialog. That charge is then modified
                                                // instead of a new one being added.
                                                int id_cargo_existente = 0;
                                                // Hay elementos del producto en el presupuesto
                                                if (no_existe_en_presupuestado)
                                                {
                                                    // FrmControlDesgloseParte returns either a budget
                                                    // line (id_linea_pre) or an existing charge
                                                    // (id_cargo), and 0 means none was chosen.
                                                    // Cancelling ends the click.
                                                    FrmControlDesgloseParte F_Control = new FrmControlDesgloseParte(obc);
                                                    if (F_Control.ShowDialog() == DialogResult.OK)
                                                    {
                                                        // A chosen budget line is stored on the working
                                                        // copy. It is later copied to the saved row, whose
                                                        // description is then replaced by that line's
                                                        // description.
                                                        if (F_Control.id_linea_pre != 0)
                                                            obc.PresupLineaFk = F_Control.id_linea_pre;
                                                        // Choosing an existing charge switches from adding
                                                        // components to continuing that charge, so the
                                                        // fabrication dialog below is skipped.
                                                        if (F_Control.id_cargo != 0)
                                                        {
                                                            id_cargo_existente = F_Control.id_cargo;
                                                            es_presupuestado = false;
                                                        }
                                                        F_Control.Dispose();
                                                    }
                                                    else
                                                    {
                                                        F_Control.Dispose();
                                                        return;
                                                    }
                                                }

                                                // Budgeted path: the fabrication breakdown dialog
                                                // splits the components. On OK its lines and serials
                                                // replace the empty ones; cancel ends the click.
                                                if (es_presupuestado)
                                                {
                                                    FrmRepartoDesgloseComponentesFabricacion frmDesglose = new FrmRepartoDesgloseComponentesFabricacion(obc, Ltmovimientos_componentes, Dic_series_componente);
                                                    frmDesglose.parte = true;
                                                    if (frmDesglose.ShowDialog() == DialogResult.OK)
                                                    {
                                                        Dic_series_seleccionadas = frmDesglose.Seleccionados;
                                                        Ltmovimientos_componentes = frmDesglose.Lineas_desglose;
                                                        frmDesglose.Dispose();
                                                    }
                                                    else
                                                    {
                                                        frmDesglose.Dispose();
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // Hand over to modifica_cargo_en_ejecucion with the
                                                    // chosen charge id and stop. This click creates no
                                                    // new row and no warehouse movement.
                                                    modifica_cargo_en_ejecucion(id_cargo_existente);
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Fabricable work without the cfg file: the child
                                            // breakdown dialog is used instead, starting from the
                                            // same empty containers.
                                            Productos.FrmRepartoDesgloseComponentesHijo frmDesglose = new Productos.FrmRepartoDesgloseComponentesHijo(obc, Ltmovimientos_componentes, Dic_series_componente);
                                            frmDesglose.parte = true;
                                            if (frmDesglose.ShowDialog() == DialogResult.OK)
                                            {
                                                Dic_series_seleccionadas = frmDesglose.Seleccionados;
                                                Ltmovimientos_componentes = frmDesglose.Lineas_desglose;

                                                frmDesglose.Dispose();
                                            }
                                            else
                                            {
                                                frmDesglose.Dispose();
                                                return;
                                            }
                                            // The children are recorded by registra_hijos_desglose
                                            // with the chosen component lines and serials. The
                                            // return that follows skips the warehouse exit, the
                                            // save and the whole shared tail of this method.
                                            registra_hijos_desglose(obc, Ltmovimientos_componentes, Dic_series_seleccionadas);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        //comprobar si tiene un presupuesto
                                        if (Existe_cfg("fabricacion.cfg") && !obc.Facturar.GetValueOrDefault())
                                        {
                                            // Non-breakdown product, cfg file present and charge
                                            // not billable: compare what has already been charged
                                            // against what the budget allows for this article.
                                            ErpPresupuesto Prs = new ErpPresupuesto(); ErpPartesAviso P_aviso = new ErpPartesAviso();
                                            P_aviso.LoadByPrimaryKey(id_parte);
                                            // Runs only when the parte's budget loads.
                                            // PartePresupFk must hold a value for the cast.
                                            if (Prs.LoadByPrimaryKey((int)P_aviso.PartePresupFk))
                                            {
                                                // The budgeted quantity is read from the first line
                                                // returned by Obtener_cantidad_presupuestada_parte.
                                                // If the call returns false it stays 0, so any
                                                // positive quantity triggers the warning below.
                                                decimal cantidad_presupuestado = 0; ErpPresupuestoLineasCollection L_Presup = new ErpPresupuestoLineasCollection();
                                                if (L_Presup.Obtener_cantidad_presupuestada_parte((int)Prs.PresupuestoId, p.ProductoCodigo))
                                                {
                                                    cantidad_presupuestado = (decimal)L_Presup[0].PresLineaCantidad;
                                                }

                                                // Charged quantity is summed over every parte linked
                                                // to the same budget, gathered the same way as in
                                                // the breakdown sub-branch.
                                                decimal cantidad_cargos = 0;
                                                ErpPartesAvisoCollection P_avisos = new ErpPartesAvisoCollection();
                                                P_avisos.Query.Where(P_avisos.Query.PartePresupFk == Prs.PresupuestoId);
                                                List<int> id_partes = new List<int>();
                                                if (P_avisos.Query.Load())
                                                {
                                                    foreach (ErpPartesAviso p_aviso in P_avisos)
                                                        id_partes.Add((int)p_aviso.ParteId);
                                                }
                                                ErpObrCargosMateriales presup = new ErpObrCargosMateriales();
                                                // Aggregate query: the SUM of Cantidad lands in
                                                // presup.Cantidad. Only non-billable charges of this
                                                // article count. A null sum or a failed load leaves
                                                // 0.
                                                presup.Query.Select(presup.Query.Cantidad.Sum());
                                                presup.Query.Where(presup.Query.ParteId.In(id_partes) & presup.Query.Facturar == false & presup.Query.CodigoArt == p.ProductoCodigo);
                                                if (presup.Query.Load())
                                                {
                                                    cantidad_cargos = presup.Cantidad.GetValueOrDefault();
                                                }
                                                // Worked example: budgeted 10, already charged 8,
                                                // new quantity 3 gives 11 > 10, so the user is
                                                // asked. No ends the click and Yes continues to the
                                                // warehouse exit. With 8 + 2 = 10 no question is
                                                // asked.
                                                if (cantidad_cargos + (decimal)obc.Cantidad > cantidad_presupuestado)
                                                {
                                                    // The budgeted figure is formatted with four
                                                    // decimals and the registered one with two. The new
                                                    // quantity is not shown in the message.
                                                    string mensaje = "La Cantidad Insertada Supera la Cantidad Presupuestada: " + Environment.NewLine + "Presupuestada: " + cantidad_presupuestado.ToString("n4") + Environment.NewLine + "Registrada: " + cantidad_cargos.ToString("n2") + Environment.NewLine;
                                                    if (mbox.msgbox(mensaje + "¿ Deseas Añadir la Línea ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                                        return;
                                                }
                                            }
                                        }
                                    }
                                }
                                else return;
                                // From here insert mode builds the warehouse exit. Zone, lot and
                                // single serial are passed empty; the serials travel in the
                                // numSeries array instead.
                                string almacen = edtalmacenMaterial.Text;
                                string zona = "";
                                string precio = edtpreciomaterial.Text;
                                // Sale price (PVP) of the article in the warehouse, converted to
                                // text and passed as the price type argument of the exit.
                                string tipoPrecio = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text,
                                    edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioVentaPVP, ""));
                                string lote = "";
                                string numSerie = "";
                                string comentario = edtComentarioMaterial.Text;
                                string[] numSeries;
                                // Copy the selected serials into an array of the same length, in
                                // selection order. With no serials the array has one null slot
                                // rather than zero slots.
                                if (Lis_series.Count > 0)
                                {
                                    numSeries = new string[Lis_series.Count];
                                    int i = 0;
                                    foreach (string lstr in Lis_series)
                                    {
                                        numSeries[i] = lstr;
                                        i += 1;
                                    }
                                }
                                else
                                    numSeries = new string[1];
                                string PrecioCoste = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text,
                                    edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCoste, "")));
                                // Solicitamos el precio de coste medio para poder actualizar los movimientos de almacén
                                // con esta información
                                TiendaComun.Enumerados.TiposPrecioMvto tipoPrecioCostoMedio = TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCosteMedio;
                                // Client label stored with the movement, built from the client
                                // name box. The parte id and the table name are also passed with
                                // the movement.
                                string clienteFactura = "Cliente: " + tCliente.Text;
                                // Guardamos el id del movimiento de almacén
                                AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen, zona, precio, tipoPrecio, lote, numSerie,
                                    comentario, (decimal)obc.Cantidad, numSeries, tipoPrecioCostoMedio, DateTime.MinValue, edtfechaMaterial.DateTime, out Id_mov, AlmacenClass.enuOrigenMovimiento.VENTATPV,
                                    clienteFactura, "ERP_OBR_CARGOS_MATERIALES", id_parte.ToString(), "P", (decimal)obc.Precio);
                                // The exit's id links the charge to its stock movement. Modify
                                // mode later loads that movement to add its units back to stock,
                                // undoes it and generates a replacement.
                                obc.IdMov = Id_mov;
                                // AddNew appends the row to the bound collection. The row reaches
                                // the database only through the Save that follows both branches.
                                cargo = erpObrCargosMaterialesCollection1.AddNew();
                                cargo.IdMov = obc.IdMov;
                                // Same index-0 rule as for the working copy: only the first combo
                                // entry makes the charge billable.
                                if (comboBoxFacturableMaterial.SelectedIndex == 0)
                                    cargo.Facturar = true;
                                else
                                    cargo.Facturar = false;
                                cargo.CodigoArt = edtCodArtMaterial.Text;
                                cargo.Descripcion = edtdesart.Text;
                                cargo.Almacen = edtalmacenMaterial.Text;
                                cargo.Fecha = edtfechaMaterial.DateTime;
                                cargo.Comentario = edtComentarioMaterial.Text;
                                // A parte department other than 0 or -1 is passed to the lookup;
                                // otherwise -1 is passed. The lookup also receives the article
                                // code, false and 21. A result of -1 leaves the charge without a
                                // department, with both fields null.
                                if (id_depart != 0 && (id_depart != -1))
                                {

                                    // Resolve the department from the parte department and the
                                    // article code.
                                    int id_depart_c = Departamentos.devuelve_departamento_compuesto_de_gasto(id_depart, cargo.CodigoArt, false, 21);

                                    if (id_depart_c != -1)
                                    {
                                        // Load the resolved department so that both its id and its
                                        // code can be copied onto the charge.
                                        ErpDepartamentos D = new ErpDepartamentos();
                                        D.LoadByPrimaryKey(id_depart_c);
                                        cargo.DepartamentoFk = (int)D.IdDepart;
                                        cargo.CodDepartamento = D.Codigo;
                                    }
                                    else
                                    {
                                        cargo.DepartamentoFk = null;
                                        cargo.CodDepartamento = null;
                                    }
                                }
                                else
                                {
                                    // The parte has no usable department, so the lookup runs with
                                    // -1 and may still return one based on the article.
                                    int id_depart_c = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, cargo.CodigoArt, false, 21);

                                    if (id_depart_c != -1)
                                    {
                                        ErpDepartamentos D = new ErpDepartamentos();
                                        D.LoadByPrimaryKey(id_depart_c);
                                        cargo.DepartamentoFk = (int)D.IdDepart;
                                        cargo.CodDepartamento = D.Codigo;
                                    }
                                    else
                                    {
                                        cargo.DepartamentoFk = null;
                                        cargo.CodDepartamento = null;
                                    }
                                }
                                // The remaining fields come from the working copy, so the saved
                                // row carries the same prices and quantity that the dialogs and
                                // the warehouse exit used.
                                cargo.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                                cargo.Precio = (decimal)obc.Precio;
                                cargo.Cantidad = (decimal)obc.Cantidad;
                                cargo.ParteId = id_parte;
                                cargo.PrecioCosto = (decimal)obc.PrecioCosto;
                                cargo.PrecioCostoMedio = (decimal)obc.PrecioCostoMedio;
                                // The client code box must hold an integer, because int.Parse is
                                // applied to its trimmed text.
                                cargo.Cliente = int.Parse(tCodCliente.Text.Trim());
                                // A new charge starts with an empty state and not invoiced. Modify
                                // mode refuses to edit a charge whose Estado is "F".
                                cargo.Estado = "";
                                cargo.Facturado = false;
                                // For breakdown articles, the fabricated flag and the budget line
                                // come from the working copy. GetValueOrDefault stores false when
                                // no branch set Fabricado, as happens in the budgeted fabrication
                                // path.
                                if (ProductoCN.Articulo_Desglose(cargo.CodigoArt))
                                {
                                    cargo.EsDesglose = true;

                                    cargo.Fabricado = obc.Fabricado.GetValueOrDefault();

                                    cargo.PresupLineaFk = obc.PresupLineaFk;

                                    // With a budget line attached, the charge takes that line's
                                    // product description instead of the one typed in the form.
                                    if (cargo.PresupLineaFk.GetValueOrDefault() != 0)
                                    {
                                        // Cargamos la línea del presupuesto para tomar su descripción.
                                        ErpPresupuestoLineas PRL = new ErpPresupuestoLineas();
                                        PRL.LoadByPrimaryKey((int)cargo.PresupLineaFk);
                                        cargo.Descripcion = PRL.PreslineaProdDescripcion;
                                    }
                                }
                                else
                                {
                                    // Articles without breakdown are always saved as fabricated
                                    // and not flagged as breakdown.
                                    cargo.Fabricado = true;
                                    cargo.EsDesglose = false;
                                }
                            }
                            else
                            {
                                #region Modificar
                                // Modify mode works on the row currently selected in
                                // bs_Materiales. The cast expects the binding source to hold
                                // ErpObrCargosMateriales items.
                                ErpObrCargosMateriales Opc = (ErpObrCargosMateriales)bs_Materiales.Current;
                                //Si el registro está facturado no se puede modificar; se ofrece ir a la factura
                                //o al albarán al que está asignado
                                if (Opc.Estado == "F")
                                {
                                    // A charge in state "F" cannot be edited. Its delivery note is
                                    // looked up by number, series and year, taking the first match
                                    // only, and the user is offered the invoice or the note
                                    // instead. EjerDoc.Value requires the year to be set.
                                    ErpAlbaranCliente A = new ErpAlbaranCliente();
                                    A.Query.es.Top = 1;
                                    A.Query.Where(A.Query.AlbaranClienteNum == (int)Opc.NumDoc & A.Query.AlbaranClienteSerie == Opc.SerieDoc & A.Query.AlbaranClienteEjercicio == Convert.ToString(Opc.EjerDoc.Value));
                                    // If no delivery note matches, none of the branches below
                                    // returns and the edit continues.
                                    if (A.Query.Load())
                                    {
                                        // Status 1 on the note is treated as invoiced. The invoice
                                        // is then searched by the note's invoice series, number
                                        // and year.
                                        if (A.AlbaranClienteStatusFacturado == 1)
                                        {
                                            ErpFacturasEmitidas F = new ErpFacturasEmitidas();
                                            F.Query.Where(F.Query.SerieFactura == A.AlbaranClienteSerieFactura & F.Query.NumeroFactura == A.AlbaranClienteNumeroFactura & F.Query.EjercicioFactura == A.AlbaranClienteFacturaEjercicio);
                                            if (F.Query.Load())
                                            {
                                                // Both answers end the click; Yes only opens the
                                                // invoice detail first and disposes it after it
                                                // closes.
                                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    galriVik.Facturas.frmDetalleLineasFacturaNew ventas_facturaEmitida = new galriVik.Facturas.frmDetalleLineasFacturaNew((int)F.IdFactura);
                                                    ventas_facturaEmitida.ShowDialog();
                                                    ventas_facturaEmitida.Dispose();
                                                }
                                                return;
                                            }
                                            else
                                            {
                                                // The note is marked invoiced but no matching
                                                // invoice is found, so the note itself is offered.
                                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    galriVik.AlbaranCliente.frmDatosAlbaran ventas_albaran = new galriVik.AlbaranCliente.frmDatosAlbaran((int)A.AlbaranClienteId);
                                                    ventas_albaran.ShowDialog();
                                                    ventas_albaran.Dispose();
                                                }
                                            }
                                            return;
                                        }
                                        else
                                        {
                                            // The note is not invoiced: offer to open it, then
                                            // stop without saving.
                                            if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                galriVik.AlbaranCliente.frmDatosAlbaran ventas_albaran = new galriVik.AlbaranCliente.frmDatosAlbaran((int)A.AlbaranClienteId);
                                                ventas_albaran.ShowDialog();
                                                ventas_albaran.Dispose();
                                            }
                                            return;
                                        }
                                    }
                                }
                                // Rebuild the working copy from the form. Code and warehouse are
                                // trimmed here, and the row's own id is set on it before the
                                // dialogs see it.
                                obc.CodigoArt = edtCodArtMaterial.Text.Trim();
                                obc.Descripcion = edtdesart.Text;
                                obc.Cantidad = decimal.Parse(edtcantmaterial.Text);
                                obc.Precio = decimal.Parse(edtpreciomaterial.Text);
                                obc.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCoste, "");
                                obc.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCosteMedio, "");
                                obc.Almacen = edtalmacenMaterial.Text.Trim();
                                obc.ParteId = id_parte;
                                obc.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                                obc.Fecha = edtfechaMaterial.DateTime;
                                obc.Id = ((ErpObrCargosMateriales)bs_Materiales.Current).Id;
                                if (comboBoxFacturableMaterial.SelectedIndex == 0)
                                    obc.Facturar = true;
                                else
                                    obc.Facturar = false;
                                // A charge linked to a budget line cannot be switched to billable.
                                // The test uses the stored row's budget line, not the working
                                // copy.
                                if (obc.Facturar.GetValueOrDefault() && Opc.PresupLineaFk.GetValueOrDefault() != 0)
                                {
                                    MessageBox.Show("No de puede facturar un elemento presupuestado, consulte con su administrador");
                                    return;
                                }
                                // Charges with a stored movement are edited by undoing that
                                // movement and generating a new one. Charges without a movement
                                // get a new exit directly in the outer else branch.
                                if (Opc.IdMov != null)
                                {
                                    MovAlmacenDS dsAlmacen = new MovAlmacenDS();
                                    // Load the existing movement into a dataset to read how many
                                    // units it already took out of the warehouse.
                                    MovimientoAlmCN.CargarMovimientoID(dsAlmacen, (int)Opc.IdMov);
                                    // If the movement id has no row, the inner else only undoes
                                    // and clears it. No new exit is generated for the edited
                                    // charge.
                                    if (dsAlmacen.ERP_MOVIMIENTO.Count > 0)
                                    {
                                        if (!(bool)p.ProductoBloqueadoVenta)
                                        {
                                            if (p.ProductoCodTipo != "Z" && (p.ProductoRelacionpadre == null || p.ProductoRelacionpadre.Length == 0))
                                            {
                                                // Units already taken by this charge are added back
                                                // to the real stock before comparing, because that
                                                // movement is undone further down. Example: real
                                                // stock 2, old exit 5, new quantity 6 gives 6 > 7,
                                                // which is false, so the edit is allowed. Quantity 8
                                                // would be rejected.
                                                decimal unidadesSalida = dsAlmacen.ERP_MOVIMIENTO[0].movimiento_unidadSalida;
                                                if (!TpvData.DebajoStock && Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text) + unidadesSalida)
                                                {
                                                    MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado"); return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Producto bloqueado para venta. No se puede vender"); return;
                                        }
                                        // Reload the product by the trimmed code. If it is not
                                        // found, the click ends before the old movement is undone.
                                        ErpProducto Pro = new ErpProducto();
                                        Pro.Query.Where(Pro.Query.ProductoCodigo.Equal(edtCodArtMaterial.Text.Trim()));
                                        if (Pro.Query.Load())
                                        {
                                            if ((bool)Pro.ProductoControlaSerie)
                                            {
                                                // Same rounding rule as in insert mode: any quantity
                                                // that rounds to 0 ends the click silently.
                                                if (Convert.ToInt32(obc.Cantidad) == 0) return;
                                                frmEspecSerie frm_series = new frmEspecSerie(obc);
                                                frm_series.Parte = true;
                                                //obtención de las series ya incluidas en el cargo
                                                ErpCargoSerieCollection Cc = new ErpCargoSerieCollection();
                                                // Preload the serials already linked to this charge,
                                                // so the dialog opens with them. Each gets false
                                                // when the new quantity is positive and true
                                                // otherwise.
                                                Cc.Query.Where(Cc.Query.CargoFk == (int)Opc.Id);
                                                if (Cc.Query.Load())
                                                {
                                                    foreach (ErpCargoSerie cargo_serie in Cc)
                                                    {
                                                        ErpProductoSerie pss = new ErpProductoSerie();
                                                        // Each link row points to a product serial whose
                                                        // number becomes the dictionary key. Dictionary.Add
                                                        // rejects a serial number that is already present.
                                                        pss.LoadByPrimaryKey((int)cargo_serie.ProductoSerieFk);
                                                        if (((decimal)obc.Cantidad) > 0)
                                                            frm_series.Id_Series.Add(pss.ProdSerieNumSerie, false);
                                                        else
                                                            frm_series.Id_Series.Add(pss.ProdSerieNumSerie, true);
                                                    }
                                                }
                                                if (frm_series.ShowDialog() == DialogResult.OK)
                                                {
                                                    Dic_series = frm_series.Id_Series;
                                                    Lis_series = frm_series.Seleccionados;
                                                    frm_series.Dispose();
                                                }
                                                else
                                                {
                                                    frm_series.Dispose();
                                                    return;
                                                }
                                            }
                                            // Breakdown product: start from the component lines
                                            // and per-component serials already stored for this
                                            // charge.
                                            if ((bool)Pro.ProductoConDesglose)
                                            {
                                                Ltmovimientos_componentes = ProductoCN.devuelve_movimientos_desglose_obra((int)Opc.Id);
                                                Dic_series_seleccionadas = ProductoCN.devuelve_series_desglose_obra((int)Opc.Id);

                                                // Rebuild the serial map per child. Each stored
                                                // serial gets false when the component line's
                                                // quantity is positive and true otherwise. Example:
                                                // child 12 with quantity 3 and serials A and B gives
                                                // {12: {A:false, B:false}}.
                                                Dictionary<int, Dictionary<string, bool>> Dic_Series_final = new Dictionary<int, Dictionary<string, bool>>();
                                                foreach (ErpMovimientosComponentes M in Ltmovimientos_componentes)
                                                {
                                                    if (Dic_series_seleccionadas.ContainsKey((int)M.MovimientosComponentesIdHijo))
                                                    {
                                                        Dictionary<string, bool> series_hijo = new Dictionary<string, bool>();
                                                        foreach (string id_series in Dic_series_seleccionadas[(int)M.MovimientosComponentesIdHijo])
                                                        {
                                                            if (M.MovimientosComponentesCantidad > 0)
                                                            {
                                                                series_hijo.Add(id_series, false);
                                                            }
                                                            else
                                                                series_hijo.Add(id_series, true);
                                                        }
                                                        // Each child id can be added only once here, since
                                                        // Dictionary.Add rejects a repeated key.
                                                        Dic_Series_final.Add((int)M.MovimientosComponentesIdHijo, series_hijo);
                                                    }
                                                }
                                                // True only when the quantity changed. It is passed
                                                // to the breakdown dialog together with the rebuilt
                                                // serial map.
                                                bool Comprobacion_Desglose = false;
                                                if (!Existe_cfg("fabricacion.cfg"))
                                                {
                                                    obc.Fabricado = true;

                                                    // Example: stored 5 and new 5 keeps false; stored 5
                                                    // and new 7 sets true.
                                                    if ((decimal)Opc.Cantidad != (decimal)obc.Cantidad)
                                                        Comprobacion_Desglose = true;

                                                    // Without the cfg file the product-level cargo
                                                    // dialog is used, and with it the fabrication
                                                    // dialog. Both mark the working copy as fabricated,
                                                    // and cancel ends the click before the old movement
                                                    // is touched.
                                                    Productos.FrmRepartoDesgloseComponentesCargo frmDesglose = new Productos.FrmRepartoDesgloseComponentesCargo(obc, Ltmovimientos_componentes, Dic_Series_final, Comprobacion_Desglose);
                                                    frmDesglose.parte = true;
                                                    if (frmDesglose.ShowDialog() == DialogResult.OK)
                                                    {
                                                        Dic_series_seleccionadas = frmDesglose.Seleccionados;
                                                        Ltmovimientos_componentes = frmDesglose.Lineas_desglose;

                                                        frmDesglose.Dispose();
                                                    }
                                                    else
                                                    {
                                                        frmDesglose.Dispose();
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    obc.Fabricado = true;

                                                    if ((decimal)Opc.Cantidad != (decimal)obc.Cantidad)
                                                        Comprobacion_Desglose = true;

                                                    Obras.FrmRepartoDesgloseComponentesFabricacion frmDesglose = new Obras.FrmRepartoDesgloseComponentesFabricacion(obc, Ltmovimientos_componentes, Dic_Series_final, Comprobacion_Desglose);
                                                    frmDesglose.parte = true;
                                                    if (frmDesglose.ShowDialog() == DialogResult.OK)
                                                    {
                                                        Dic_series_seleccionadas = frmDesglose.Seleccionados;
                                                        Ltmovimientos_componentes = frmDesglose.Lineas_desglose;
                                                        frmDesglose.Dispose();
                                                    }
                                                    else
                                                    {
                                                        frmDesglose.Dispose();
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        else return;
                                        // Only now, after every dialog has been accepted, is the
                                        // old exit undone and cleared and a new exit generated for
                                        // the new quantity, price and serials.
                                        AlmacenCN.deshacermovimiento((int)Opc.IdMov);
                                        Opc.IdMov = null;
                                        String almacen1 = edtalmacenMaterial.Text;
                                        String zona1 = "";
                                        String precio1 = edtpreciomaterial.Text;
                                        String tipoPrecio1 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioVentaPVP, ""));
                                        string lote = "";
                                        string numSerie = "";
                                        string comentario = edtComentarioMaterial.Text;
                                        string[] numSeries;
                                        // Same serial-array rule as in insert mode: with no
                                        // serials there is one null slot.
                                        if (Lis_series.Count > 0)
                                        {
                                            numSeries = new string[Lis_series.Count];
                                            int i = 0;
                                            foreach (string lstr in Lis_series)
                                            {
                                                numSeries[i] = lstr;
                                                i += 1;
                                            }
                                        }
                                        else
                                            numSeries = new string[1];
                                        string PrecioCoste = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCoste, "")));
                                        // Solicitamos el precio de coste medio para poder actualizar los movimientos de almacén
                                        // con esta información
                                        TiendaComun.Enumerados.TiposPrecioMvto tipoPrecioCostoMedio = TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCosteMedio;
                                        string clienteFactura = "Cliente: " + tCliente.Text;
                                        AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen1, zona1, precio1, tipoPrecio1, lote, numSerie, comentario, (decimal)obc.Cantidad, numSeries, tipoPrecioCostoMedio, DateTime.MinValue, edtfechaMaterial.DateTime, out Id_mov, AlmacenClass.enuOrigenMovimiento.VENTATPV, clienteFactura, "ERP_OBR_CARGOS_MATERIALES", id_parte.ToString(), "P", (decimal)obc.Precio);
                                        // The new movement id replaces the cleared one on the
                                        // stored row.
                                        Opc.IdMov = Id_mov;
                                    }
                                    else
                                    {
                                        // Movement id without a row: undo it and leave the charge
                                        // with no movement at all.
                                        AlmacenCN.deshacermovimiento((int)Opc.IdMov);

                                        Opc.IdMov = null;
                                    }
                                }
                                else
                                {
                                    // Charge with no movement: the full stock check of insert
                                    // mode, with no units added back.
                                    if (!(bool)p.ProductoBloqueadoVenta)
                                    {
                                        if (p.ProductoCodTipo != "Z" && (p.ProductoRelacionpadre == null || p.ProductoRelacionpadre.Length == 0) &&
                                            !TpvData.DebajoStock && Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text))
                                        {
                                            MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado"); return;                                            
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Producto bloqueado para venta. No se puede vender"); return;
                                    }
                                    ErpProducto Pro = new ErpProducto();
                                    Pro.Query.Where(Pro.Query.ProductoCodigo.Equal(edtCodArtMaterial.Text.Trim()));
                                    if (Pro.Query.Load())
                                    {
                                        if ((bool)Pro.ProductoControlaSerie)
                                        {
                                            // A quantity that rounds to 0 ends the click, as in
                                            // the other paths.
                                            if (Convert.ToInt32(obc.Cantidad) == 0) return;
                                            frmEspecSerie frm_series = new frmEspecSerie(obc);
                                            //obtención de las series ya incluidas en el cargo
                                            ErpCargoSerieCollection Cc = new ErpCargoSerieCollection();
                                            // Existing serials of the charge are preloaded with
                                            // the same flag rule: false for a positive quantity,
                                            // true otherwise.
                                            Cc.Query.Where(Cc.Query.CargoFk == (int)Opc.Id);
                                            if (Cc.Query.Load())
                                            {
                                                foreach (ErpCargoSerie cargo_serie in Cc)
                                                {
                                                    ErpProductoSerie pss = new ErpProductoSerie();
                                                    pss.LoadByPrimaryKey((int)cargo_serie.ProductoSerieFk);
                                                    if (((decimal)obc.Cantidad) > 0)
                                                        frm_series.Id_Series.Add(pss.ProdSerieNumSerie, false);
                                                    else
                                                        frm_series.Id_Series.Add(pss.ProdSerieNumSerie, true);
                                                }
                                            }
                                            if (frm_series.ShowDialog() == DialogResult.OK)
                                            {
                                                Dic_series = frm_series.Id_Series;
                                                Lis_series = frm_series.Seleccionados;
                                                frm_series.Dispose();
                                            }
                                            else
                                            {
                                                frm_series.Dispose();
                                                return;
                                            }
                                        }
                                        // Breakdown handling matches the branch above: stored
                                        // components, a rebuilt serial map, the quantity-change
                                        // flag, and the dialog chosen by the cfg file.
                                        if ((bool)Pro.ProductoConDesglose)
                                        {
                                            Ltmovimientos_componentes = ProductoCN.devuelve_movimientos_desglose_obra((int)Opc.Id);
                                            Dic_series_seleccionadas = ProductoCN.devuelve_series_desglose_obra((int)Opc.Id);
                                            Dictionary<int, Dictionary<string, bool>> Dic_Series_final = new Dictionary<int, Dictionary<string, bool>>();
                                            foreach (ErpMovimientosComponentes M in Ltmovimientos_componentes)
                                            {
                                                if (Dic_series_seleccionadas.ContainsKey((int)M.MovimientosComponentesIdHijo))
                                                {
                                                    Dictionary<string, bool> series_hijo = new Dictionary<string, bool>();
                                                    foreach (string id_series in Dic_series_seleccionadas[(int)M.MovimientosComponentesIdHijo])
                                                    {
                                                        if (M.MovimientosComponentesCantidad > 0)
                                                        {
                                                            series_hijo.Add(id_series, false);
                                                        }
                                                        else
                                                            series_hijo.Add(id_series, true);
                                                    }
                                                    Dic_Series_final.Add((int)M.MovimientosComponentesIdHijo, series_hijo);
                                                }
                                            }
                                            bool Comprobacion_Desglose = false;
                                            if (!Existe_cfg("fabricacion.cfg"))
                                            {
                                                obc.Fabricado = true;
                                                if ((decimal)Opc.Cantidad != (decimal)obc.Cantidad)
                                                    Comprobacion_Desglose = true;

                                                Productos.FrmRepartoDesgloseComponentesCargo frmDesglose = new Productos.FrmRepartoDesgloseComponentesCargo(obc, Ltmovimientos_componentes, Dic_Series_final, Comprobacion_Desglose);
                                                frmDesglose.parte = true;
                                                if (frmDesglose.ShowDialog() == DialogResult.OK)
                                                {
                                                    Dic_series_seleccionadas = frmDesglose.Seleccionados;
                                                    Ltmovimientos_componentes = frmDesglose.Lineas_desglose;
                                                    frmDesglose.Dispose();
                                                }
                                                else
                                                {
                                                    frmDesglose.Dispose();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                obc.Fabricado = true;
                                                if ((decimal)Opc.Cantidad != (decimal)obc.Cantidad)
                                                    Comprobacion_Desglose = true;


                                                galriVik.Obras.FrmRepartoDesgloseComponentesFabricacion frmDesglose = new galriVik.Obras.FrmRepartoDesgloseComponentesFabricacion(obc, Ltmovimientos_componentes, Dic_Series_final, Comprobacion_Desglose);
                                                frmDesglose.parte = true;
                                                if (frmDesglose.ShowDialog() == DialogResult.OK)
                                                {
                                                    Dic_series_seleccionadas = frmDesglose.Seleccionados;
                                                    Ltmovimientos_componentes = frmDesglose.Lineas_desglose;
                                                    frmDesglose.Dispose();
                                                }
                                                else
                                                {
                                                    frmDesglose.Dispose();
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else return;
                                    // Generate the first warehouse exit for this charge with the
                                    // same arguments as insert mode, then store its id on the row.
                                    String almacen = edtalmacenMaterial.Text;
                                    String zona = "";
                                    String precio = edtpreciomaterial.Text;
                                    String tipoPrecio = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioVentaPVP, ""));
                                    string lote = "";
                                    string numSerie = "";
                                    string comentario = edtComentarioMaterial.Text;
                                    string[] numSeries;
                                    if (Lis_series.Count > 0)
                                    {
                                        numSeries = new string[Lis_series.Count];
                                        int i = 0;
                                        foreach (string lstr in Lis_series)
                                        {
                                            numSeries[i] = lstr;
                                            i += 1;
                                        }
                                    }
                                    else
                                        numSeries = new string[1];
                                    string PrecioCoste = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCoste, "")));
                                    // Solicitamos el precio de coste medio para poder actualizar los movimientos de almacén
                                    // con esta información
                                    TiendaComun.Enumerados.TiposPrecioMvto tipoPrecioCostoMedio = TiendaComun.Enumerados.TiposPrecioMvto.tpmPrecioCosteMedio;
                                    string clienteFactura = "Cliente: " + tCliente.Text;
                                    // Guardamos el id del movimiento de almacén
                                    AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen, zona, precio, tipoPrecio, lote, numSerie, comentario, (decimal)obc.Cantidad, numSeries, tipoPrecioCostoMedio, DateTime.MinValue, edtfechaMaterial.DateTime, out Id_mov, AlmacenClass.enuOrigenMovimiento.VENTATPV, clienteFactura, "ERP_OBR_CARGOS_MATERIALES", id_parte.ToString(), "P", (decimal)obc.Precio);
                                    Opc.IdMov = Id_mov;
                                }
                                // Copy the form values onto the stored row. Price and costs come
                                // from the working copy, while quantity is parsed again from the
                                // form.
                                bool flagFac;
                                if (comboBoxFacturableMaterial.SelectedIndex == 0)
                                    flagFac = true;
                                else
                                    flagFac = false;
                                Opc.CodigoArt = edtCodArtMaterial.Text;
                                Opc.Descripcion = edtdesart.Text;
                                Opc.Almacen = edtalmacenMaterial.Text;
                                Opc.Fecha = edtfechaMaterial.DateTime;
                                Opc.Comentario = edtComentarioMaterial.Text;
                                Opc.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                                Opc.Precio = (decimal)obc.Precio;
                                Opc.Cantidad = decimal.Parse(edtcantmaterial.Text);
                                Opc.ParteId = id_parte;
                                Opc.PrecioCosto = (decimal)obc.PrecioCosto;
                                Opc.PrecioCostoMedio = (decimal)obc.PrecioCostoMedio;
                                Opc.Cliente = int.Parse(tCodCliente.Text.Trim());
                                // The department is resolved by the same rules as in insert mode,
                                // using a freshly loaded parte.
                                ErpPartesAviso pa = new ErpPartesAviso();
                                pa.LoadByPrimaryKey(id_parte);
                                int id_depart = -1;
                                if (pa.ParteDepartamentofk != null)
                                    id_depart = (int)pa.ParteDepartamentofk;
                                if (id_depart != 0 && (id_depart != -1))
                                {

                                    int id_depart_c = Departamentos.devuelve_departamento_compuesto_de_gasto(id_depart, Opc.CodigoArt, false, 21);

                                    if (id_depart_c != -1)
                                    {
                                        ErpDepartamentos D = new ErpDepartamentos();
                                        D.LoadByPrimaryKey(id_depart_c);
                                        Opc.DepartamentoFk = (int)D.IdDepart;
                                        Opc.CodDepartamento = D.Codigo;
                                    }
                                    else
                                    {
                                        Opc.DepartamentoFk = null;
                                        Opc.CodDepartamento = null;
                                    }
                                }
                                else
                                {
                                    int id_depart_c = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, Opc.CodigoArt, false, 21);

                                    if (id_depart_c != -1)
                                    {
                                        ErpDepartamentos D = new ErpDepartamentos();
                                        D.LoadByPrimaryKey(id_depart_c);
                                        Opc.DepartamentoFk = (int)D.IdDepart;
                                        Opc.CodDepartamento = D.Codigo; 
                                    }
                                    else
                                    {
                                        Opc.DepartamentoFk = null;
                                        Opc.CodDepartamento = null;
                                    }
                                }
                                // Billable flag from the combo, read before the department lookup
                                // and assigned after it.
                                Opc.Facturar = flagFac;

                                // Breakdown articles take Fabricado from the working copy, or
                                // false if it is unset; all others are saved as fabricated. The
                                // budget line of the stored row is left as it was.
                                if (ProductoCN.Articulo_Desglose(Opc.CodigoArt))
                                {
                                    Opc.EsDesglose = true;
                                    Opc.Fabricado = obc.Fabricado.GetValueOrDefault();
                                }
                                else
                                {
                                    Opc.EsDesglose = false;
                                    Opc.Fabricado = true;
                                }
                                // The edited row becomes the charge for the shared tail below.
                                cargo = Opc;
                                // EliminaDesglose is called with the row id and 1 before the save.
                                // ActualizarDesglose below then stores the component lines
                                // gathered in this edit.
                                ProductoCN.EliminaDesglose((int)Opc.Id, 1);
                                #endregion
                            }
                            // A single Save writes either the new row or the edited one. The
                            // serial, breakdown, positioning and fee steps after it all use
                            // cargo.Id.
                            erpObrCargosMaterialesCollection1.Save();
                            // Si disponemos de información de los números de series o lotes, guardamos dicha relación, por cada
                            // item.
                            actualiza_series(cargo, ProductoCN.Devuelve_IDS_Series(cargo, Lis_series), Dic_series);


                            // Breakdown lines exist only when a breakdown dialog was accepted or
                            // stored lines were loaded. They are written with their per-child
                            // serials and, when the cfg file exists, are also passed to
                            // ActualizarFabricacion together with the working copy.
                            if (Ltmovimientos_componentes.Count > 0)
                            {
                                ProductoCN.ActualizarDesglose(Ltmovimientos_componentes, Dic_series_seleccionadas, (int)cargo.Id);

                                if (Existe_cfg("fabricacion.cfg"))
                                    ProductoCN.ActualizarFabricacion(Ltmovimientos_componentes, (int)cargo.Id, obc);
                            }

                            // Reload the materials grid and clear the inputs. In insert mode the
                            // grid is then positioned on the new charge, and focus returns to the
                            // article code box for the next entry.
                            Recarga_Materiales(false);
                            limpia_datos_Materiales();
                            if (modoOperacion == enuTiposOperacion.msINSERT)
                                Posicionamiento_material((int)cargo.Id);
                            para_tabulador = true;
                            edtCodArtMaterial.Focus();
                            // Eliminamos la tasa de reciclaje
                            Elimina_Tasa((int)cargo.Id);

                            // Accessory processing runs last for both modes, on the saved charge
                            // row.
                            Procesa_Accesorios(cargo);

                        }
                    }
                }
            }
        }
}
}
