/*
 * Records the components listed for a parent material charge of an obra, deletes the charges tied
 * to a charge through IdPadreTasa, and moves the material grid onto a given charge. In
 * registra_hijos_desglose, each component with no Codemp becomes a material charge with its own
 * warehouse exit movement and optional serial links, and each component with a Codemp becomes a
 * labour charge. Rows are added to the form's bound collections erpObrCargosMaterialesCollection1
 * and erpObrCargosManoObraCollection1 and saved one at a time. Only after all rows are saved are
 * the lists reloaded and focus set, using the form fields id_obra, parte_id and para_tabulador.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using ControlFormulario;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiposPrecioMvto = TiendaComun.Enumerados.TiposPrecioMvto;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        #region Funciones auxiliares

        /// <summary>
        /// Searches gridViewMaterial from the bottom row upward until the colId cell equals cargo,
        /// leaving that row focused. For example, with rows whose Ids are 5, 8 and 12 and cargo 8,
        /// MoveLast focuses 12, one MovePrev reaches 8, and the loop stops. Any exception during
        /// the search puts focus back on the last row and ends the method.
        /// </summary>
        private void Posicionamiento_material(int cargo)
        {
            bool salir = false;
            gridViewMaterial.MoveLast();
            while (salir == false)
            {
                try
                {
                    // Unboxing the cell value with (int) throws if the cell holds null or a
                    // non-int value, which sends control to the catch below.
                    if ((int)gridViewMaterial.GetRowCellValue(gridViewMaterial.FocusedRowHandle, colId) == cargo)
                    {
                        salir = true;
                    }
                    else
                    {
                        gridViewMaterial.MovePrev();
                    }
                }
                catch
                {
                    gridViewMaterial.MoveLast();
                    return;
                }
            }
        }

        #endregion

        #region Eventos Materiales

        /// <summary>
        /// Loads from the database every material charge whose IdPadreTasa equals id_cargo and
        /// removes each one from the form. If Load finds no rows, nothing is changed and the obra
        /// is not saved.
        /// </summary>
        private void Elimina_Tasa(int id_cargo)
        {
            var tasas = new ErpObrCargosMaterialesCollection();
            tasas.Query.Where(tasas.Query.IdPadreTasa.Equal(id_cargo));
            if (tasas.Query.Load())
            {
                foreach (var tasa in tasas)
                {
                    // Find locates the row in bs_Materiales by Id; a missing Id on the loaded row
                    // is searched as 0.
                    var pos = bs_Materiales.Find("Id", tasa.Id ?? 0);
                    var item = (ErpObrCargosMateriales)bs_Materiales[pos];
                    // The stored IdMov is undone in the warehouse before the row is deleted, so
                    // stock returns to its earlier state.
                    if (item.IdMov.HasValue) { AlmacenCN.deshacermovimiento(item.IdMov.Value); }
                    reinicia_previsto_material(item.Id ?? 0);
                    item.MarkAsDeleted();
                    // The save runs once per deleted row, so rows processed earlier stay deleted
                    // even if a later pass fails.
                    erpObrCargosMaterialesCollection1.Save();
                    limpia_datos_Materiales();
                }
                // The pending edit on BsObras is committed before Guarda_Obra, so the obra is
                // saved with the edit included, and the bindings are refreshed afterwards.
                BsObras.EndEdit();
                Guarda_Obra();
                BsObras.ResetBindings(false);
            }
        }

        /// <summary>
        /// Creates one saved child charge for each entry in movimientos_desglose. Materials take
        /// serials from series_seleccionados_desglose, keyed by MovimientosComponentesIdHijo, where
        /// a null key is looked up as 0. With an empty list nothing is saved, but both lists are
        /// still reloaded and focus still moves.
        /// </summary>
        private void registra_hijos_desglose(ErpObrCargosMateriales padre, ErpMovimientosComponentesCollection movimientos_desglose, Dictionary<int,List<string>> series_seleccionados_desglose)
        {
            // Stays -1 while no material child has been saved; otherwise it holds the Id of the
            // last one saved and drives the grid positioning at the end.
            int id_Parte_Material = -1;
            int id_movimiento = 0;

            ErpObras obras = (ErpObras)BsObras.Current;
            foreach (var item_desglose in movimientos_desglose)
            {
                // A component with no Codemp is treated as material; one with a Codemp is treated
                // as labour.
                if (!item_desglose.MovimientosComponentesCodemp.HasValue) 
                {
                    // material is a working object that is never added to a collection. Its values
                    // are copied into nuevo_hijo below and passed to
                    // refrescar_realizado_materiales_hijo.
                    ErpObrCargosMateriales material = new ErpObrCargosMateriales();
                    material.CodigoArt = item_desglose.MovimientosComponentesCodarticulo;
                    material.Descripcion = item_desglose.MovimientosComponentesDescripcion;
                    material.Almacen = item_desglose.MovimientosComponentesAlmacen;
                    material.Cantidad = item_desglose.MovimientosComponentesCantidad ?? 0;
                    material.Precio = item_desglose.MovimientosComponentesPrecio ?? 0;
                    material.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(material.CodigoArt, material.Almacen, TiposPrecioMvto.PrecioCoste);
                    material.Obra = id_obra;
                    material.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                    if (comboBoxFacturableMaterial.SelectedIndex == 0) material.Facturar = true; else material.Facturar = false;

                    // The exit movement uses the parent's warehouse and comment, while the saved
                    // child stores the component's own Almacen from above.
                    string almacen = padre.Almacen.ToString();
                    string cosemp = "";
                    string precio = item_desglose.MovimientosComponentesPrecio.GetValueOrDefault().ToString();
                    string costo = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(item_desglose.MovimientosComponentesCodarticulo, padre.Almacen.ToString(), TiposPrecioMvto.CosteConAlbaran));
                    string series = "";
                    string notas = "";
                    string comentario = padre.Comentario;
                    string[] series_salida;
                    // Serials are used only when the entry exists and has at least one item.
                    // Otherwise series_salida is a one-element array whose only item is null.
                    if (series_seleccionados_desglose.ContainsKey(item_desglose.MovimientosComponentesIdHijo.GetValueOrDefault()) && series_seleccionados_desglose[item_desglose.MovimientosComponentesIdHijo.GetValueOrDefault()].Count > 0)
                    {
                        series_salida = new string[series_seleccionados_desglose[item_desglose.MovimientosComponentesIdHijo.GetValueOrDefault()].Count];
                        int con = 0;
                        foreach (string serie in series_seleccionados_desglose[item_desglose.MovimientosComponentesIdHijo.GetValueOrDefault()])
                        {
                            series_salida[con] = serie;
                            con++;
                        }
                    }
                    else series_salida = new string[1];
                    string preciocosteconalbaran = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(item_desglose.MovimientosComponentesCodarticulo, padre.Almacen.ToString(), TiposPrecioMvto.Costecongastos)));
                    TiposPrecioMvto TipoPrecio = TiposPrecioMvto.PrecioMedio;
                    string nombre_cliente = "";
                    // The client label comes from the razon text box when it is not blank;
                    // otherwise it comes from the current obra's ObraClinombre.
                    if (razon.Text.Trim() != "") nombre_cliente = "Cliente: " + razon.Text; else nombre_cliente = "Cliente: " + obras.ObraClinombre;

                    // Creates the warehouse exit for the component quantity and returns its id
                    // through id_movimiento. That id is later stored as IdMov, which is the value
                    // Elimina_Tasa passes to deshacermovimiento.
                    AlmacenCN.GenerarSalidaAlmacen(item_desglose.MovimientosComponentesCodarticulo,
                                                  almacen,
                                                  cosemp,
                                                  precio,
                                                  costo,
                                                  series,
                                                  notas,
                                                  comentario,
                                                  item_desglose.MovimientosComponentesCantidad ?? 0,
                                                  series_salida,
                                                  TipoPrecio,
                                                  DateTime.MinValue,
                                                  padre.Fecha.GetValueOrDefault(),
                                                  out id_movimiento,
                                                  AlmacenClass.enuOrigenMovimiento.Obras,
                                                  nombre_cliente,
                                                  "ERP_OBR_CARGOS_MATERIALES",
                                                  obras.ObraNumero.GetValueOrDefault().ToString(),
                                                  "O",
                                                  item_desglose.MovimientosComponentesPrecio.GetValueOrDefault());
                    material.IdMov = id_movimiento;
                    // The saved child takes its date and comment from the material inputs on the
                    // form, not from padre, whereas the exit movement above used padre.Fecha and
                    // padre.Comentario.
                    ErpObrCargosMateriales nuevo_hijo = erpObrCargosMaterialesCollection1.AddNew();
                    nuevo_hijo.IdMov = material.IdMov;
                    nuevo_hijo.CodigoArt = material.CodigoArt;
                    nuevo_hijo.Descripcion = material.Descripcion;
                    nuevo_hijo.Almacen = material.Almacen;
                    nuevo_hijo.Fecha = edtfechaMaterial.DateTime;
                    nuevo_hijo.Comentario = edtComentarioMaterial.Text;
                    nuevo_hijo.TipoCar = devuelve_tipo_material(comboBoxTipoMaterial.SelectedIndex);
                    nuevo_hijo.Precio = item_desglose.MovimientosComponentesPrecio ?? 0;
                    nuevo_hijo.Cantidad = material.Cantidad ?? 0;
                    nuevo_hijo.Obra = id_obra;
                    if (comboBoxFacturableMaterial.SelectedIndex == 0) nuevo_hijo.Facturar = true; else nuevo_hijo.Facturar = false;

                    // This call receives the working object material, not nuevo_hijo.
                    refrescar_realizado_materiales_hijo(material);
                    nuevo_hijo.PrecioCosto = material.PrecioCosto;
                    // Unboxing SelectedValue throws if no apartado is selected.
                    nuevo_hijo.Fase = (int)comboBoxApartados.SelectedValue;
                    // A parte_id of -1 leaves ParteId unset.
                    if(parte_id != -1) nuevo_hijo.ParteId = parte_id;
                    // Int32.Parse throws if ObraCodCliente is null or not numeric.
                    nuevo_hijo.Cliente = Int32.Parse(obras.ObraCodCliente);
                    nuevo_hijo.Estado = "";
                    nuevo_hijo.Facturado = false;
                    nuevo_hijo.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(nuevo_hijo.CodigoArt, nuevo_hijo.Almacen, TiposPrecioMvto.PrecioMedio);
                    nuevo_hijo.Fabricado = true;
                    nuevo_hijo.EsDesglose = false;

                    // The parent's department counts only when it is neither null, 0 nor -1. The
                    // lookup result decides which department the child gets. If the lookup returns
                    // -1, the child has no department and DepartamentoDesglose keeps the parent's
                    // one.
                    if ((padre.DepartamentoFk ?? 0) != 0 && (padre.DepartamentoFk ?? 0) != -1)
                    {
                        int id_departamento_desglose = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(padre.DepartamentoFk ?? 0,nuevo_hijo.CodigoArt,false,21M);
                        nuevo_hijo.DepartamentoDesglose = null;
                        if (id_departamento_desglose != -1)
                        {
                            ErpDepartamentos departamento = new ErpDepartamentos();
                            departamento.LoadByPrimaryKey(id_departamento_desglose);
                            nuevo_hijo.DepartamentoFk = departamento.IdDepart ?? 0;
                            nuevo_hijo.CodDepartamento = departamento.Codigo;
                        }
                        else
                        {
                            nuevo_hijo.DepartamentoFk = null;
                            nuevo_hijo.CodDepartamento = null;
                            nuevo_hijo.DepartamentoDesglose = padre.DepartamentoFk ?? 0;
                        }
                    }
                    else
                    {
                        // With no usable parent department, the same lookup runs with -1. When
                        // that also returns -1, the child is left with no department of any kind.
                        int id_departamento_desglose = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, nuevo_hijo.CodigoArt, false, 21M);
                        nuevo_hijo.DepartamentoDesglose = null;
                        if (id_departamento_desglose != -1)
                        {
                            ErpDepartamentos departamento = new ErpDepartamentos();
                            departamento.LoadByPrimaryKey(id_departamento_desglose);
                            nuevo_hijo.DepartamentoFk = departamento.IdDepart ?? 0;
                            nuevo_hijo.CodDepartamento = departamento.Codigo;
                        }
                        else
                        {
                            nuevo_hijo.DepartamentoFk = null;
                            nuevo_hijo.CodDepartamento = null;
                        }
                    }
                    // Saving happens before nuevo_hijo.Id is read, so that Id can be used for
                    // id_Parte_Material and for CargoFk in the serial links.
                    erpObrCargosMaterialesCollection1.Save();
                    id_Parte_Material = nuevo_hijo.Id ?? 0;

                    //Guardamos las series del desglose
                    if (series_seleccionados_desglose.ContainsKey(item_desglose.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    {
                        // Devuelve_IDS_Series turns the chosen serial strings into ids. One
                        // ErpCargoSerie row is added for each id and saved together, and nothing
                        // is saved when no ids come back.
                        List<int> listado_series = ProductoCN.Devuelve_IDS_Series(nuevo_hijo, series_seleccionados_desglose[item_desglose.MovimientosComponentesIdHijo.GetValueOrDefault()]);
                        if (listado_series.Count > 0)
                        {
                            var lista_series = new ErpCargoSerieCollection();
                            foreach (int id_serie in listado_series)
                            {
                                ErpCargoSerie serieCargO = lista_series.AddNew();
                                serieCargO.CargoFk = nuevo_hijo.Id ?? 0;
                                serieCargO.ProductoSerieFk = id_serie;
                            }
                            lista_series.Save();
                        }
                    }
                }
                else
                {
                    // In the labour branch, Facturar is copied from padre rather than taken from
                    // comboBoxFacturableMaterial, and the department is copied from padre with no
                    // lookup.
                    ErpObrCargosManoObra mano_de_obra_temp = new ErpObrCargosManoObra();
                    mano_de_obra_temp.CodEmp = item_desglose.MovimientosComponentesCodemp;
                    mano_de_obra_temp.Facturar = padre.Facturar;
                    mano_de_obra_temp.TipoCargo = item_desglose.MovimientosComponentesTipoMano ?? 0;
                    mano_de_obra_temp.Unidad = item_desglose.MovimientosComponentesUnidad ?? 0;
                    mano_de_obra_temp.Cantidad = item_desglose.MovimientosComponentesCantidad;
                    mano_de_obra_temp.Nombre = item_desglose.MovimientosComponentesDescripcion;
                    mano_de_obra_temp.Comentario = edtComentarioMaterial.Text;
                    // This branch runs only when Codemp has a value, so CodEmp is set when its
                    // text is used for the cost.
                    mano_de_obra_temp.Costo = CargoObraCN.ObtenerCostoManoObra(mano_de_obra_temp.CodEmp.ToString(), item_desglose.MovimientosComponentesUnidad ?? 0);
                    mano_de_obra_temp.Precio = item_desglose.MovimientosComponentesPrecio ?? 0;
                    // The row is added to the collection before the two refresh helpers run, but
                    // those helpers receive the working object mano_de_obra_temp, whose values are
                    // then copied field by field.
                    ErpObrCargosManoObra mano_de_obra = erpObrCargosManoObraCollection1.AddNew();
                    refrescar_precio_mano_obra_hijo(mano_de_obra_temp);

                    mano_de_obra.Facturar = mano_de_obra_temp.Facturar;
                    refrescar_realizado_mano_obra_hijo(mano_de_obra_temp);

                    mano_de_obra.CodEmp = mano_de_obra_temp.CodEmp;
                    mano_de_obra.Fecha = edtfechaMaterial.DateTime;
                    mano_de_obra.Comentario = mano_de_obra_temp.Comentario;
                    mano_de_obra.Unidad = mano_de_obra_temp.Unidad;
                    mano_de_obra.TipoCargo = mano_de_obra_temp.TipoCargo;
                    mano_de_obra.Precio = mano_de_obra_temp.Precio;
                    mano_de_obra.Cantidad = mano_de_obra_temp.Cantidad;
                    mano_de_obra.Obra = id_obra;

                    // The cost is fetched again for the saved row from the same employee code and
                    // unit.
                    mano_de_obra.Costo = CargoObraCN.ObtenerCostoManoObra(mano_de_obra_temp.CodEmp.GetValueOrDefault().ToString(), mano_de_obra_temp.Unidad ?? 0);
                    mano_de_obra.Fase = (int)comboBoxApartados.SelectedValue;
                    mano_de_obra.Cliente = Int32.Parse(obras.ObraCodCliente);
                    if(parte_id != -1) mano_de_obra.ParteId = parte_id;
                    mano_de_obra.Estado = "";
                    mano_de_obra.Facturado = false;
                    mano_de_obra.Nombre = mano_de_obra_temp.Nombre;

                    // A parent department other than null, 0 or -1 is copied as is, and its Codigo
                    // is loaded by primary key.
                    if ((padre.DepartamentoFk ?? 0) != 0 && (padre.DepartamentoFk ?? 0) != -1) 
                    {
                        mano_de_obra.DepartamentoFk = padre.DepartamentoFk ?? 0;
                        ErpDepartamentos departamento = new ErpDepartamentos();
                        departamento.LoadByPrimaryKey(padre.DepartamentoFk ?? 0);
                        mano_de_obra.CodDepartamento = departamento.Codigo;
                    }
                    else 
                    {
                        mano_de_obra.DepartamentoFk = null;
                        mano_de_obra.CodDepartamento = null;
                    }

                    erpObrCargosManoObraCollection1.Save();
                }
            }
            // The lists are reloaded only after every component is saved. The material grid is
            // then moved to the last saved material child, if any.
            BsObras.ResetBindings(false);
            Recarga_Materiales(false);
            if (id_Parte_Material != -1)
            {
                Posicionamiento_material(id_Parte_Material);
            }

            //Se usa para posicionarse en el tabulador
            para_tabulador = true;
            edtCodArtMaterial.Focus();

            // Labour charges are reloaded last, and both the binding source and the grid move to
            // the final row.
            Recarga_ManoObra(false);
            bs_ManoObra.MoveLast();
            gridViewManoObra.MoveLast();
        }

        #endregion

    }
}
