/*
 * Handles editing and deleting budget lines on the budget form, recomputing header totals and
 * margin figures, and regenerating the energy surcharge lines. Edits and deletes follow the same
 * sequence. First the line and its dependent data are changed through business-layer calls. Then
 * prices are recomputed with EstablecePrecios and saved with ActualizarDatos, chapter order and
 * totals are recalculated, the tree and dataset are reloaded, and the margin fields are refreshed
 * with EstableceBeneficioMedio. When the form flag energetico is set, both the edit and the delete
 * paths end by calling RecalculaEnergeticas, which removes the "Fija" and "Hoja" surcharge lines
 * and adds them again. SaveExpandedState and RestoreExpandedState share the expandedNodes map,
 * keyed by the node id column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel.Design;
using TiendaComun;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using DevExpress.XtraTreeList;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using static galriVik.Genericas.Funciones_Estandar;
using DevExpress.XtraTreeList.Columns;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {

        /// <summary>
        /// Removes the existing energy surcharge lines, compacts and recalculates their former
        /// parent chapters, adds the surcharges again at the end of the top-level order and reloads
        /// the form data. id_posiciona is handed to cargar_lineas_en_tree, with -1 as the default.
        /// When the removal call returns an empty dictionary, nothing else runs.
        /// </summary>
        private void RecalculaEnergeticas(int id_posiciona = -1)
        {
            // The returned dictionary holds at most the keys "Fija" and "Hoja"; each value is the
            // removed line, which still carries its parent id and is later passed to the matching
            // Recargo_Electrico_* call to rebuild the surcharge.
            Dictionary<string, ErpPresupuestoLineas> lineasborradas = TiendaNegocio.CapitulosCN.Elimina_Orden_Linea_Energetica_Presupuesto(presupuestoDS);
            if (lineasborradas.Count > 0)
            {
                // este conjunto nos permite sensilamente mejorar el rendimiento
                // ya que si el recargo hijo toca un nodo entre los nodos originales no volveremos
                // a precalcular el recargo de ese grupo padre
                EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                // Totals are recomputed and saved right after the removal so the id-based business
                // calls below work on the persisted state; clearing _bCambioPresupuesto marks the
                // form as having no unsaved budget changes.
                TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                _bCambioPresupuesto = false;
                // Collects the distinct parent ids of the removed lines; a null parent becomes 0
                // through GetValueOrDefault, so top-level lines share id 0. Example: both
                // surcharges under chapter 12 give the list [12], not [12, 12].
                List<int> id_padres = new List<int>();
                if (lineasborradas.ContainsKey("Fija"))
                    if (!id_padres.Contains(lineasborradas["Fija"].PreslineaIdPadre.GetValueOrDefault()))
                        id_padres.Add(lineasborradas["Fija"].PreslineaIdPadre.GetValueOrDefault());
                if (lineasborradas.ContainsKey("Hoja"))
                    if (!id_padres.Contains(lineasborradas["Hoja"].PreslineaIdPadre.GetValueOrDefault()))
                        id_padres.Add(lineasborradas["Hoja"].PreslineaIdPadre.GetValueOrDefault());
                foreach (int id_padre in id_padres)
                {
                    // Closes the order gaps left by the removal under each parent; chapter totals
                    // are recalculated here only for non-zero parents.
                    TiendaNegocio.CapitulosCN.Restablece_Orden_padre(0, id_padre, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    if(id_padre != 0)
                        TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Padre(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, id_padre);
                }
                // Next free order position at the top level (parent 0). It is passed by ref, so
                // each re-added surcharge advances it and the Hoja line, when present, is placed
                // after the Fija line.
                decimal orden_off = (decimal)TiendaNegocio.CapitulosCN.Obtener_Siguiente_Orden(0,0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                // -1 means no line was added; the Recargo_Electrico_* calls return either the new
                // line id or -1.
                int accesorio_id_fija = -1, accesorio_id_hoja = -1;
                if (lineasborradas.ContainsKey("Fija"))
                    accesorio_id_fija = TiendaNegocio.PresupuestoCN.Recargo_Electrico_Fijo(
                    lineasborradas["Fija"],
                    ref orden_off
                    );
                // Each surcharge is rebuilt only if a line of that kind was removed above.
                if (lineasborradas.ContainsKey("Hoja"))
                    accesorio_id_hoja = TiendaNegocio.PresupuestoCN.Recargo_Electrico_Hoja(
                    lineasborradas["Hoja"],
                    ref orden_off
                    );

                // The branch is chosen by whether any surcharge line was added again.
                if(accesorio_id_fija == -1 && accesorio_id_hoja == -1)
                {
                    // Si no se han agregado nuevas líneas, tenemos que forzar el redondeo en caso de haberse modificado de algún padre
                    // No es necesario realizarlo con la función que recalcula así que llamaremos a una función que hemos creado para realizar el redondeo
                    // tendremos que hacerlo de nuevo padre a padre
                    foreach (int el in id_padres)
                    {
                        if(el == 0 )
                            TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Padre(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, el);
                    }                    
                }
                else
                {
                    // si se han agregado líneas hay que reodenar de nuevo
                    TiendaNegocio.CapitulosCN.Restablece_Orden_padre(0, 0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    // el redondeo lo realiza la propia función que ordena los nodos a partir del indicado
                    int orden_inicial = accesorio_id_hoja;
                    if (accesorio_id_hoja == -1) orden_inicial = accesorio_id_fija;
                    TiendaNegocio.CapitulosCN.Recalcula_Capitulos(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, orden_inicial, false);
                }
                // En este punto el presupuesto xml tendremos el presupuesto bien pero tenemos que recargarlo para aplicar los cambios sobre los datos
                int id_recarga = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                // Rebuilds the tree positioned on id_posiciona, then reloads the dataset lines and
                // rebinds the header so the form shows the recalculated values.
                cargar_lineas_en_tree(id_posiciona);
                TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, id_recarga);
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);
                // When surcharge lines were added, totals are recomputed and saved again over the
                // reloaded lines, and the tree and dataset are reloaded a second time.
                if(accesorio_id_fija != -1 || accesorio_id_hoja != -1)
                {
                    EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                    TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    cargar_lineas_en_tree(id_posiciona);
                    // este segundo carga datos es necesario para que mantenga el estado
                    TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    eRP_PRESUPUESTOBindingSource.ResetBindings(false);
                }
                // Refreshes the pending-payment amount as currency; the helper also receives the
                // textbox by ref and the ColorINFO colour.
                txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(id_recarga, true, ref txtacuenta, ColorINFO).ToString("C2");
                // Margin figures come last because EstableceBeneficioMedio reads the saved base
                // amount from the store.
                EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            }
        }

        /// <summary>
        /// Opens the line editor for the current grid row. On OK, the line's tax and offer lines,
        /// measurement data, breakdown and order entry are removed and written again from the
        /// dialog's values. Accessories and offers are then reapplied, and chapters are
        /// recalculated and reloaded. On cancel, the changes on the typed row are rejected.
        /// </summary>
        private void tsModLinea_Click(object sender, EventArgs e)
        {
            if (bindingSourceLineasPresupuestoVista.Current != null)
            {
                ErpVistaPresupuestoLineas obj = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                // The view row carries only ids; the editable typed row is found in presupuestoDS
                // by line id, with a null id becoming 0.
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(obj.PresLineaId.GetValueOrDefault());
                int id_presupuesto_padre = linea.PresLinea_presupuesto_fk;
                frmDatosLineaPresup frmlinea = new frmDatosLineaPresup(linea, linea.PresLinea_Modulo, presupuesto_CodClienteTextBox.Text, tCodTarifa.Text, galriVik.Genericas.Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex), decimal.Parse(edtdesc.Text), es_alquiler);
                frmlinea.movimientos_desglose = TiendaNegocio.ProductoCN.devuelve_movimientos_desglose_presupuesto(obj.PresLineaId.GetValueOrDefault());
                frmlinea.id_padre = obj.PreslineaIdPadre.GetValueOrDefault();
                // The old parent is kept because the dialog may change id_padre, and a move is
                // detected by comparing the two later.
                int oldidpadre = obj.PreslineaIdPadre.GetValueOrDefault();
                frmlinea.orden_capitulo = obj.PresLineaOrdenCapitulo.GetValueOrDefault();
                if (frmlinea.ShowDialog() == DialogResult.OK)
                {
                    // esta variables son las que se deben de desformatear // 
                    int id_retal = frmlinea.id_retal;
                    Dictionary<int, Dictionary<int, decimal>> medidas = frmlinea.medidas_;
                    Dictionary<string, decimal> medidas_corte = frmlinea.medidas_corte;
                    ///Actualiza precios y etc
                    recalcula_obra = true;
                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    ErpMovimientosComponentesCollection col_desgable = frmlinea.movimientos_desglose;
                    string lista_descuentos = frmlinea.descuentos;
                    decimal unidades_alquiler = frmlinea.unidades_alquiler;
                    decimal old_costo_medio = frmlinea.precio_compra_medio;
                    // Identity fields are read from the typed row before the dataset is saved and
                    // reloaded by the calls below.
                    int linea_id = linea.PresLinea_Id;
                    int presupuesto_id = linea.PresLinea_presupuesto_fk;
                    string codigo_articulo = linea.PresLinea_CodArticulo;
                    string codigo_almacen = linea.PresLinea_CodAlmacen;
                    int parent_id = frmlinea.id_padre;
                    decimal pos_capitulo = frmlinea.orden_capitulo;
                    string cod_art_empresa_origen = frmlinea.cod_art_empresa_origen;
                    int serie = frmlinea.serie;
                    string des_ampliada = frmlinea.des_ampliada;
                    bool borrar_tasa;
                    byte[] original_TS = TiendaNegocio.PresupuestoCN.Devuelve_Rowversion_linea(linea_id);
                    // The line's dependent tax and offer lines are removed first; the two results
                    // decide whether the old parent's order is compacted.
                    borrar_tasa = TiendaNegocio.CapitulosCN.Elimina_Orden_Linea_Tasa_Presupuesto(obj.PresLineaId.GetValueOrDefault(), presupuestoDS);
                    // The offer flag is reset on the row before saving, so the line is stored
                    // without an offer mark until Aplica_Ofertas runs below.
                    linea.preslinea_oferta = false;
                    bool borrar_oferta = TiendaNegocio.CapitulosCN.Elimina_Orden_Linea_Oferta_Presupuesto(obj.PresLineaId.GetValueOrDefault(), presupuestoDS);
                    EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                    TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    _bCambioPresupuesto = false;
                    // Both flags are already computed, so the non-short-circuit | only tests
                    // whether either removal happened.
                    if (borrar_tasa | borrar_oferta)
                    {
                        TiendaNegocio.CapitulosCN.Restablece_Orden_padre(0, oldidpadre, id_presupuesto_padre);
                    }
                    // Old measurement, breakdown and order data are deleted before
                    // Rellena_Nuevos_Datos_Linea_Presupuesto and rellena_datos_medida rewrite them
                    // with the dialog's values, parent and chapter position.
                    TiendaNegocio.PresupuestoCN.elimina_datos_medida(linea_id);
                    TiendaNegocio.ProductoCN.EliminaDesglosePresupuesto(linea_id);
                    TiendaNegocio.CapitulosCN.Elimina_Orden_Linea(0, linea_id);
                    TiendaNegocio.PresupuestoCN.Rellena_Nuevos_Datos_Linea_Presupuesto(linea_id, presupuesto_id, codigo_articulo, old_costo_medio, codigo_almacen, unidades_alquiler, parent_id, pos_capitulo, cod_art_empresa_origen, serie, des_ampliada);
                    TiendaNegocio.PresupuestoCN.rellena_datos_medida(linea_id, id_retal, medidas, medidas_corte);
                    // Wood parts are replaced only for budgets with the madera flag and only when
                    // the dialog reports that parts were edited.
                    if (madera && frmlinea.edita_piezas)
                    {
                        // En caso de ser un presupuesto de Madera es necesario actualizar ahora las piezas.
                        TiendaNegocio.ProductoCN.EliminaPiezasPresupuesto(linea.PresLinea_Id);
                        TiendaNegocio.ProductoCN.ActualizarPiezasProductoPresupuesto(linea.PresLinea_Id, frmlinea.Piezas);
                    }
                    // The breakdown is rewritten only when the dialog returned movements.
                    if (col_desgable.Count > 0)
                        TiendaNegocio.ProductoCN.ActualizarDesglosePresupuesto(col_desgable, -1);
                    TiendaNegocio.CapitulosCN.Recalcula_Orden_Nodo(0, linea_id);

                    // Nested discounts for the line are rewritten from the dialog's discount list.
                    Funciones_Estandar.Actualizar_descuentos_anidados(linea_id, lista_descuentos, 3);
                    // Accessories and offers may insert new lines after the edited one; both
                    // advance pos_capitulo by ref and return the inserted line id or -1.
                    int insertado = Procesa_Accesorios(linea_id, ref pos_capitulo);
                    int oferta_ins = TiendaNegocio.OfertasCN.Aplica_Ofertas(linea, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Fecha, ref pos_capitulo);
                    pos_capitulo += 1;
                    Guarda_Bussines(id_presupuesto_padre);
                    // Reordering starts at the accessory line when there is one, otherwise at the
                    // offer line.
                    if (insertado != -1 || oferta_ins != -1)
                    {
                        if (insertado != -1)
                            TiendaNegocio.CapitulosCN.Recalcula_Orden_Nodo(0, insertado);
                        else
                            TiendaNegocio.CapitulosCN.Recalcula_Orden_Nodo(0, oferta_ins);
                    }
                    // If the line moved to another chapter, the old chapter is recalculated so its
                    // totals no longer include the line.
                    if (oldidpadre != parent_id)
                        TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Padre(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, oldidpadre);
                    RecalculaCapitulos(linea_id);
                    // Moving a chapter line also recalculates its new parent and reloads the tree
                    // positioned on the moved line.
                    if (oldidpadre != parent_id &&
                        codigo_articulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
                    {
                        TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Padre(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, parent_id);
                        int id_recarga = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                        cargar_lineas_en_tree(linea_id);
                        TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, id_recarga);
                        eRP_PRESUPUESTOBindingSource.ResetBindings(false);

                    }
                    // Inserted accessory or offer lines need another price computation and save,
                    // plus a reload positioned on the inserted line.
                    if (insertado != -1 || oferta_ins != -1)
                    {
                        EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                        TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                        if (insertado != -1)
                            cargar_lineas_en_tree(insertado);
                        else
                        {
                            cargar_lineas_en_tree(oferta_ins);
                        }
                        TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                        txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, true, ref txtacuenta, ColorINFO).ToString("C2");
                    }
                    EstableceBeneficioMedio(id_presupuesto_padre);
                    if (energetico)
                    {
                        // Una vez modificada una línea necesitamos hallar el recargo eléctrico
                        // código general para cualquier cálculo
                        RecalculaEnergeticas(-1);
                    }
                }
                else

                {
                    // The dialog receives the typed row itself, so cancelling discards any edits
                    // it made on the bound row.
                    linea.RejectChanges();
                }
                frmlinea.Dispose();
            }
        }

        /// <summary>
        /// Recomputes the header's base, VAT and total from the in-memory line table, and shows the
        /// net amount after the retention percentage typed in editgarantia. It is skipped for a
        /// null or detached header row. Nothing is persisted here; the callers follow it with
        /// ActualizarDatos.
        /// </summary>
        private void EstablecePrecios(PresupuestoDS.ERP_PRESUPUESTORow presupuesto)
        {
            if (presupuesto != null && presupuesto.RowState != DataRowState.Detached)
            {
                ModulosDS modulosDs = new ModulosDS();
                ProductosDS productosDs = new ProductosDS();

                decimal Base_imponible;
                Base_imponible = 0;
                decimal Importe_IVA;
                Importe_IVA = 0;

                decimal suma_pendiente_cobro = 0;
                decimal Retenciones = 0;



                // ObtenerDesgloseIva fills the base and VAT by ref and returns the per-rate
                // breakdown, whose first table is shown in dataGridView1.
                DataSet ds = PresupuestoCN.ObtenerDesgloseIva(presupuestoDS.ERP_PRESUPUESTO_LINEAS, ref Base_imponible, ref Importe_IVA, true);

                dataGridView1.DataSource = ds.Tables[0];
                presupuesto.presupuesto_BaseImp = Base_imponible;
                presupuesto.presupuesto_IVA = Importe_IVA;
                presupuesto.presupuesto_Importe = Base_imponible + Importe_IVA;
                decimal garantia;

                garantia = 0;

                // Empty or non-numeric text leaves garantia at 0, which keeps the net amount equal
                // to the total and hides its fields.
                try
                {
                    garantia = decimal.Parse(editgarantia.Text);
                }
                catch
                { }
                decimal total_presupuesto = Base_imponible + Importe_IVA;
                decimal liquidoapagar = total_presupuesto;
                if (garantia != 0)
                {
                    // The customer is looked up by the code in the textbox; if no customer
                    // matches, liquidoapagar stays equal to the total.
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == presupuesto_CodClienteTextBox.Text);
                    if (cli.Query.Load())
                    {
                        // The percentage applies to the whole total or only to the base, rounded
                        // to two decimals with midpoints away from zero. Example: base 100, VAT
                        // 21, garantia 5 gives 121 - 6.05 = 114.95 on the total, or 121 - 5.00 =
                        // 116.00 on the base.
                        if (cli.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                            liquidoapagar = total_presupuesto - Math.Round((total_presupuesto * (garantia / 100)), 2, MidpointRounding.AwayFromZero);
                        else
                            liquidoapagar = total_presupuesto - Math.Round((Base_imponible * (garantia / 100)), 2, MidpointRounding.AwayFromZero);

                    }
                }
                edtliquido.Text = liquidoapagar.ToString("C2");
      
                if (garantia != 0)
                {
                    edtliquido.Visible = true;
                    labelliquido.Visible = true;
                }
                else
                {
                    edtliquido.Visible = false;
                    labelliquido.Visible = false;
                
                }

                RefrescaGrid();

            }
        }

        
        /// <summary>
        /// Loads the budget from the store by id and sums two costs over every non-chapter line:
        /// average cost and last cost, each multiplied by quantity. Margins are measured against
        /// the stored base amount, so the method must run after ActualizarDatos to see current
        /// totals.
        /// </summary>
        private void EstableceBeneficioMedio(int id_presupuesto)
        {
            ErpPresupuesto presup = new ErpPresupuesto();
            presup.LoadByPrimaryKey(id_presupuesto);
            decimal base_imponible;
            base_imponible = 0;
            decimal coste;
            coste = 0;
            decimal costeultimo;
            costeultimo = 0;
            foreach(ErpPresupuestoLineas lin in presup.ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk)
            {
                if(lin.PresLineaCodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
                {
                    decimal cantidad = lin.PresLineaCantidad.GetValueOrDefault();
                    // For rental lines the quantity is multiplied by the rental units. Example:
                    // quantity 2, rental units 3 and average cost 10 add 60 to coste.
                    if(lin.PresLineaUndesAlquiler.GetValueOrDefault() != 0)
                    {
                        cantidad = lin.PresLineaUndesAlquiler.GetValueOrDefault() * cantidad;
                    }
                    coste += lin.PresLineaCostoMedio.GetValueOrDefault() * cantidad;
                    costeultimo += lin.PreslineaCosto.GetValueOrDefault() * cantidad;
                    
                }
            }
            base_imponible = presup.PresupuestoBaseImp.GetValueOrDefault();
            edtTotalCostoMedio.Text = coste.ToString("C2");
            edtbeneficiocostomedio.Text = (base_imponible - coste).ToString("C2");
            // Decimal division by zero throws, so a zero cost or zero base blanks both percentage
            // fields. Example: base 150 and cost 100 give 50.00% on cost and 33.33% on sale.
            try
            {
                edtBenSegunCostoMedio.Text = (((base_imponible - coste) / coste) * 100).ToString("n2") + "%";
                edtBenSegunVenta.Text = (((base_imponible - coste) / base_imponible) * 100).ToString("n2") + "%";
            }
            catch
            {
                edtBenSegunCostoMedio.Text = "";
                edtBenSegunVenta.Text = "";
            }
            edtTotalCostoUlt.Text = costeultimo.ToString("C2");
            editbeneficioultimocosto.Text = (base_imponible - costeultimo).ToString("c2");
            // Same calculation as above using the last cost instead of the average cost.
            try
            {
                edtBenSegunCostoUlt.Text = (((base_imponible - costeultimo) / costeultimo)*100).ToString("n2") + "%";
                edtBenSegunVentaUlt.Text = (((base_imponible - costeultimo) / base_imponible) * 100).ToString("n2") + "%";
            }
            catch
            {
                edtBenSegunCostoUlt.Text = "";
                edtBenSegunVentaUlt.Text = "";
            }
        }

        /// <summary>
        /// Records the expanded state of every tree node, keyed by the value of the campo_Id
        /// column, which must hold int values for the cast. The map is cleared first because the
        /// same ids are added again on each save.
        /// </summary>
        private void SaveExpandedState(DevExpress.XtraTreeList.TreeList treeList, TreeListColumn campo_Id)
        {
            expandedNodes.Clear(); // Limpiar el estado anterior
                                   // Obtener todos los nodos
            foreach (TreeListNode node in treeList.GetNodeList())
            {
                if (node.Expanded)
                {
                    expandedNodes.Add((int)node.GetValue(campo_Id), true); // Guardar el estado de expansión
                }
                else
                    expandedNodes.Add((int)node.GetValue(campo_Id), false); // Guardar el estado de expansión
            }
        }

        /// <summary>
        /// Applies the saved expanded state by node id; nodes whose id was not saved, such as newly
        /// added lines, keep their current state.
        /// </summary>
        private void RestoreExpandedState(DevExpress.XtraTreeList.TreeList treeList, TreeListColumn campo_Id)
        {
            foreach (TreeListNode node in treeList.GetNodeList())
            {
                int key = (int)node.GetValue(campo_Id);
                if (expandedNodes.ContainsKey(key))
                {
                    if (expandedNodes[key])
                        node.Expanded = true; // Restaurar el estado de expansión
                    else
                        node.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Deletes the current line after confirmation. A line with service due dates is refused. A
        /// line with no children is deleted through the dataset, with its dependent data cleaned up
        /// first. A line with children is deleted together with all its descendants directly in the
        /// store. Both paths save the budget, recompute totals and margins, and reload positioned
        /// on the previous line.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (bindingSourceLineasPresupuestoVista.Current != null)
            {
                int presupuesto_id = -1;
                bool editable = false;
                ErpVistaPresupuestoLineas row = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;

                string pregunta = "¿Desea Eliminar la linea del presupuesto seleccionada?";

                // Chapter lines get a stronger warning because their contents are deleted with
                // them.
                if (row.PresLineaCodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
                {
                    pregunta = "Está apunto de eliminar un capítulo, todos los artículos que estén asignados a este capítulo se eliminarán también del presupuesto ¿Desea Continua con la eliminación?";
                }

                 if (mbox.msgbox(pregunta, "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea;
                    int old_id_padre = row.PreslineaIdPadre.GetValueOrDefault();
                    linea = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(row.PresLineaId.GetValueOrDefault());
                    presupuesto_id = linea.PresLinea_presupuesto_fk;

                    // hacer condicionante la existencia de cuotas pendientes de pago
                    ErpVencimientosServiciosCollection vtos_coll = new ErpVencimientosServiciosCollection();
                    vtos_coll.Query.Where(vtos_coll.Query.LineaPreFk == linea.PresLinea_Id);
                    // Load returns true when any due-date row references the line, which blocks
                    // the deletion.
                    if (vtos_coll.Query.Load())
                    {
                        MessageBox.Show("Imposible ELIMINAR Línea, Tiene cuotas asociadas");
                        return;
                    }


                    ErpPresupuestoLineasCollection col_lines = new ErpPresupuestoLineasCollection();
                    col_lines.Query.Where(col_lines.Query.PreslineaIdPadre == row.PresLineaId.GetValueOrDefault());
                    // Load returns false when no line has this one as parent, meaning the line has
                    // no children.
                    if (!col_lines.Query.Load())
                    {



                        // The previous line's id is read before deleting so recarga can position
                        // the tree there afterwards.
                        int anterior = TiendaNegocio.CapitulosCN.Obtener_id_anterior(0, linea.PresLinea_Id, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                        TiendaNegocio.ProductoCN.EliminaDesglosePresupuesto(linea.PresLinea_Id);
                        TiendaNegocio.PresupuestoCN.elimina_datos_medida(linea.PresLinea_Id);
                        TiendaNegocio.ProductoCN.EliminaPiezasPresupuesto(linea.PresLinea_Id);
                        // Tax lines are removed only when Caracteristica2 is "1"; offer lines are
                        // always removed.
                        if (!linea.IsPresLinea_Caracteristica2Null() && linea.PresLinea_Caracteristica2 == "1")
                        {
                            TiendaNegocio.CapitulosCN.Elimina_Orden_Linea_Tasa_Presupuesto(linea.PresLinea_Id, presupuestoDS);
                        }
                        TiendaNegocio.CapitulosCN.Elimina_Orden_Linea_Oferta_Presupuesto(linea.PresLinea_Id, presupuestoDS);
                        byte[] original_TS = TiendaNegocio.PresupuestoCN.Devuelve_Rowversion_linea(linea.PresLinea_Id);
                        // Chapters are recalculated from this line, with the last argument true,
                        // before the row is deleted from the dataset.
                        TiendaNegocio.CapitulosCN.Recalcula_Capitulos(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, linea.PresLinea_Id, true);
                        // Delete only marks the row; ActualizarDatos below writes the deletion.
                        linea.Delete();
                        EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                        // The old parent's order is compacted after the deletion is saved.
                        TiendaNegocio.CapitulosCN.Restablece_Orden_padre(0, old_id_padre, presupuesto_id);
                        Guarda_Bussines(presupuesto_id);
                        _bCambioPresupuesto = false;
                        EstableceBeneficioMedio(presupuesto_id);
                        recarga(anterior);
                        if (edicion_en_rejilla)
                            eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                        recalcula_obra = true;
                        if (energetico)
                        {
                            // Una vez modificada una línea necesitamos hallar el recargo eléctrico
                            // código general para cualquier cálculo
                            RecalculaEnergeticas(-1);
                        }
                    }
                    else
                    {
                        List<int> nodes = new List<int>();
                        // nodes is filled with the line's descendants; the line itself is then
                        // added so a single In query loads all of them.
                        TiendaNegocio.CapitulosCN.obten_nodo_hijo_presupuesto(row.PresLineaId.GetValueOrDefault(), ref nodes);
                        try
                        {
                            int anterior = TiendaNegocio.CapitulosCN.Obtener_id_anterior(0, row.PresLineaId.GetValueOrDefault(), presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                            nodes.Add(row.PresLineaId.GetValueOrDefault());
                            ErpPresupuestoLineasCollection col_eliminar = new ErpPresupuestoLineasCollection();
                            int id_del_padre = row.PreslineaIdPadre.GetValueOrDefault();
                            col_eliminar.Query.Where(col_eliminar.Query.PresLineaId.In(nodes));
                            if (col_eliminar.Query.Load())
                            {
                                foreach (ErpPresupuestoLineas lin in col_eliminar)
                                {
                                    TiendaNegocio.ProductoCN.EliminaDesglosePresupuesto(lin.PresLineaId.GetValueOrDefault());
                                    TiendaNegocio.ProductoCN.EliminaPiezasPresupuesto(lin.PresLineaId.GetValueOrDefault());
                                    // Breakdown and parts are removed for each line before the
                                    // rows are marked deleted and saved in one batch.
                                    lin.MarkAsDeleted();

                                }
                                col_eliminar.Save();
                            }
                            TiendaNegocio.CapitulosCN.Restablece_Orden_padre(0, old_id_padre, presupuesto_id);
                            TiendaNegocio.CapitulosCN.Recalcula_Capitulos(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, -1, false);
                            // The dataset is reloaded before EstablecePrecios because these lines
                            // were removed in the store, not through presupuestoDS.
                            recargaSinTree();
                            EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                            eRP_PRESUPUESTOBindingSource.EndEdit();
                            TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                            Guarda_Bussines(presupuesto_id);
                            _bCambioPresupuesto = false;
                            EstableceBeneficioMedio(presupuesto_id);
                            recarga(anterior);
                            if (edicion_en_rejilla)
                                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                            recalcula_obra = true;
                            if (energetico)
                            {
                                // Una vez modificada una línea necesitamos hallar el recargo eléctrico
                                // código general para cualquier cálculo
                                RecalculaEnergeticas(-1);
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Imposible Realizar la Operación, pruebe a eliminar o desasociar las líneas contenidas en el cápitulo");
                            return;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The editor opens only for real cells, since header clicks have index -1, and only when
        /// the form is not read-only.
        /// </summary>
        private void eRP_PRESUPUESTO_LINEASDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && !soloLectura)
            {
                tsModLinea_Click(sender, new EventArgs());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void presupuesto_CodClienteTextBox_KeyUp(object sender, KeyEventArgs e)
        {

        }
    }
}
