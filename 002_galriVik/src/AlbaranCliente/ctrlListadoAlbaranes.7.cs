/*
 * Handles three actions on the albarán list grid. The first copies the lines of the selected
 * albaranes into TmpSolicitudesMaterial rows, using the default warehouse and splitting products
 * that have a breakdown into their component movements. The second reassigns the department of the
 * selected, non-invoiced albaranes and recomputes the income and expense departments of each of
 * their lines. The third opens frmgenerasaldos. Both grid actions expand the selection through
 * obtener_hijos_grid and read each albarán id from the display text of colalbaranCliente_Id.
 */
using System;

namespace galriVik.AlbaranCliente
{
	public partial class ctrlListadoAlbaranes : System.Windows.Forms.UserControl
	{
        #region  Métodos de eventos de lospuntos de menu

        private void pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These hold the default warehouse code and name, which are copied onto every request
            // row created below.
            string AlmacenPredeterminado = "";
            string AlmacenPredetermiandoDescripcion = "";
            BusinessObjects.ErpAlmacenCollection almacenes = new BusinessObjects.ErpAlmacenCollection();
            almacenes.Query.Where(almacenes.Query.AlmacenPredeterminado == true);
            // Load returns false when no warehouse is flagged as default. The method then stops
            // with a message before reading the grid. If several warehouses are flagged, the first
            // loaded row is used.
            if (almacenes.Query.Load())
            {
                AlmacenPredeterminado = almacenes[0].AlmacenCodigo;
                AlmacenPredetermiandoDescripcion = almacenes[0].AlmacenNombre;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No existe un almacén Predeterminado");
                return;
            }
            System.Collections.Generic.List<int> albaranes = new System.Collections.Generic.List<int>();
            int[] selectedRows = gridView1.GetSelectedRows();
            System.Collections.Generic.List<int> listado_hijos = new System.Collections.Generic.List<int>();

            // obtener_hijos_grid fills listado_hijos from the selected rows. The ids are read from
            // those rows, not from selectedRows directly.
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedRows, ref gridView1, ref listado_hijos);

            for (int i = 0; i < listado_hijos.Count; i++)
            {
                // The id is parsed from the cell's display text, so an empty or non-numeric cell
                // makes int.Parse throw.
                int alb = int.Parse(gridView1.GetRowCellDisplayText(listado_hijos[i], colalbaranCliente_Id));
                albaranes.Add(alb);
            }

            // With no ids, nothing is queried and no message is shown.
            if (albaranes.Count > 0)
            {
                string info_albaran = "";
                BusinessObjects.TmpSolicitudesMaterialCollection coleccion = new BusinessObjects.TmpSolicitudesMaterialCollection();
                BusinessObjects.ErpAlbaranClienteLineasCollection albaranes_linea = new BusinessObjects.ErpAlbaranClienteLineasCollection();
                // A single IN query loads the lines of every selected albarán at once.
                albaranes_linea.Query.Where(albaranes_linea.Query.AlbCliLineaAlbaranFk.In(albaranes));
                if (albaranes_linea.Query.Load())
                {
                    foreach (BusinessObjects.ErpAlbaranClienteLineas con in albaranes_linea)
                    {
                        // Lines whose product type is null, or equal to Z or T in any letter case,
                        // are skipped and produce no request rows.
                        if (con.AlbCliLineaTipoProducto != null && con.AlbCliLineaTipoProducto.ToUpper() != "Z" && con.AlbCliLineaTipoProducto.ToUpper()!="T")
                        {
                            BusinessObjects.ErpAlbaranCliente a = new BusinessObjects.ErpAlbaranCliente();
                            // The header is reloaded for every line that passes the filter. This
                            // builds the text "Serie - Num / Ejercicio" that goes into
                            // Observaciones.
                            a.LoadByPrimaryKey(con.AlbCliLineaAlbaranFk.GetValueOrDefault());
                            info_albaran = a.AlbaranClienteSerie + " - " + a.AlbaranClienteNum.ToString() + " / " + a.AlbaranClienteEjercicio;
                            // Article codes that ExisteCodigo does not recognise are skipped
                            // without a message.
                            if (TiendaNegocio.ProductoCN.ExisteCodigo(con.AlbCliLineaCodArticulo))
                            {
                                BusinessObjects.ErpProducto prod_aux = new BusinessObjects.ErpProducto();

                                prod_aux.Query.Where(prod_aux.Query.ProductoCodigo == con.AlbCliLineaCodArticulo);
                                prod_aux.Query.Load();
                                // A null ProductoConDesglose counts as false, so the line becomes
                                // one request row with its own code and quantity.
                                if (!prod_aux.ProductoConDesglose.GetValueOrDefault())
                                {
                                    BusinessObjects.TmpSolicitudesMaterial fila = coleccion.AddNew();
                                    fila.CodArticulo = con.AlbCliLineaCodArticulo;
                                    fila.IdArticulo = TiendaNegocio.ProductoCN.Devuelve_CodigoId(con.AlbCliLineaCodArticulo);
                                    fila.DescArticulo = TiendaNegocio.ProductoCN.ProductoToString(con.AlbCliLineaCodArticulo);
                                    // A null quantity is stored as 0.
                                    fila.Cantidad = con.AlbCliLineaCantidad.GetValueOrDefault();
                                    fila.Observaciones = "ALB: " + info_albaran;
                                    fila.Almacen = AlmacenPredeterminado;
                                    fila.DescAlmacen = AlmacenPredetermiandoDescripcion;
                                    fila.IdUsuario = mainSGI.UsuarioActual;
                                    // Save runs after each AddNew, so each row is written at once.
                                    // Rows saved earlier stay written if a later line throws.
                                    coleccion.Save();
                                }
                                else
                                {
                                    // Desgloso
                                    BusinessObjects.ErpMovimientosComponentesCollection mov = new BusinessObjects.ErpMovimientosComponentesCollection();
                                    // The components are looked up by the line id. Each returned
                                    // movement yields its own row with the component's code, child
                                    // id and quantity, while the parent article gets no row.
                                    mov = TiendaNegocio.ProductoCN.devuelve_movimientos_desglose(con.AlbCliLineaId.GetValueOrDefault());

                                    foreach (BusinessObjects.ErpMovimientosComponentes m in mov)
                                    {
                                        BusinessObjects.TmpSolicitudesMaterial fila = coleccion.AddNew();
                                        fila.CodArticulo = m.MovimientosComponentesCodarticulo;
                                        fila.IdArticulo = m.MovimientosComponentesIdHijo.GetValueOrDefault();
                                        fila.DescArticulo = TiendaNegocio.ProductoCN.ProductoToString(m.MovimientosComponentesCodarticulo);
                                        fila.Cantidad = m.MovimientosComponentesCantidad.GetValueOrDefault();
                                        fila.Observaciones = "ALB: " + info_albaran;
                                        fila.Almacen = AlmacenPredeterminado;
                                        fila.DescAlmacen = AlmacenPredetermiandoDescripcion;
                                        fila.IdUsuario = mainSGI.UsuarioActual;
                                        coleccion.Save();
                                    }
                                }
                            }
                        }
                    }
                }
                // This message appears whenever at least one id was found, even if the lines
                // failed to load or every line was filtered out.
                System.Windows.Forms.MessageBox.Show("Se han traspasado las líneas seleccionadas a la solicitud de mercancias");

            }
        }


        #endregion

        #region Métodos para eventos de botones

        /// <summary>
        /// Changes the department of the selected albaranes. Every selected albarán is checked
        /// before anything is written. After that, the path depends on whether any department is
        /// flagged as a business unit.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The madera.cfg flag is read once and used by both branches to decide whether timber
            // articles also get an expense department.
            bool tiene_madera_a_gasto = TiendaComun.Funciones.Existe_cfg("madera.cfg");


            // The count is checked first, so an empty selection ends before the confirmation
            // dialog appears.
            if (gridView1.SelectedRowsCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("No se ha seleccionado ninguna factura");
                return;
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Se va cambiar la unidad de negocio de los alabranes seleccionados , ¿Está seguro de continuar?", "Cambiar Departamento", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;
            }

            System.Collections.Generic.List<int> albaranes = new System.Collections.Generic.List<int>();
            int[] selectedRows = gridView1.GetSelectedRows();
            System.Collections.Generic.List<int> listado_hijos = new System.Collections.Generic.List<int>();

            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedRows, ref gridView1, ref listado_hijos);
            System.Collections.Generic.List<int> fact = new System.Collections.Generic.List<int>();
            for (int i = 0; i < listado_hijos.Count; i++)
            {
                // Each id is collected and its header is loaded for the invoiced check in the same
                // pass.
                int doc = int.Parse(gridView1.GetRowCellDisplayText(listado_hijos[i], colalbaranCliente_Id));
                fact.Add(doc);
                BusinessObjects.ErpAlbaranCliente al = new BusinessObjects.ErpAlbaranCliente();
                al.LoadByPrimaryKey(doc);

                // A single albarán with status 1 aborts the whole operation. Nothing has been
                // saved at this point, so no albarán changes.
                if (al.AlbaranClienteStatusFacturado == 1)
                {
                    System.Windows.Forms.MessageBox.Show("Existen albaranes en la selección que estan facturado, imposible realizar la operación");
                    return;
                }
            }

            //********************************
            //Buscamos si tiene activa la configuración de unidad de neogicio
            //********************************
            BusinessObjects.ErpDepartamentosCollection departamentos = new BusinessObjects.ErpDepartamentosCollection();
            // The existence of at least one department with UnidadNegocio set selects the dialog
            // branch. Otherwise the else branch runs.
            departamentos.Query.Where(departamentos.Query.UnidadNegocio == true);

            if (departamentos.Query.Load())
            {
                int nuevo_departamento = -1;
                
                galriVik.Obras.FrmSeleccionaDepartamentoCargo celecciondepartamento = new Obras.FrmSeleccionaDepartamentoCargo(-1, -1, true, false, false, -1);
                celecciondepartamento.modo_unidad_negocio = true;
                // The dialog signals that nothing was picked by returning -1. Pressing OK without
                // choosing a department therefore cancels, the same as any other close.
                if (celecciondepartamento.ShowDialog() == System.Windows.Forms.DialogResult.OK && celecciondepartamento.departamento != -1)
                {
                    nuevo_departamento = celecciondepartamento.departamento;
                }
                else
                    System.Windows.Forms.MessageBox.Show("Proceso cancelado");
                // The form is disposed only after its departamento value has been read.
                celecciondepartamento.Dispose();
                if (nuevo_departamento == -1)
                    return;


                BusinessObjects.ErpAlbaranClienteCollection fc = new BusinessObjects.ErpAlbaranClienteCollection();
                // Headers are updated and saved before their lines are loaded. If the headers fail
                // to load, the method returns without the final message.
                fc.Query.Where(fc.Query.AlbaranClienteId.In(fact));
                if (fc.Query.Load())
                {
                    foreach (BusinessObjects.ErpAlbaranCliente f in fc)
                    {
                        f.AlbaranclienteIdDepartamento = nuevo_departamento;
                    }
                    fc.Save();
                    
                    //Realizamos los cambios en las líneas
                    BusinessObjects.ErpAlbaranClienteLineasCollection flc = new BusinessObjects.ErpAlbaranClienteLineasCollection();
                    flc.Query.Where(flc.Query.AlbCliLineaAlbaranFk.In(fact));
                    if (flc.Query.Load())
                    {
                        foreach (BusinessObjects.ErpAlbaranClienteLineas f in flc)
                        {

                            // The income department is derived from the new unit, the article code
                            // and the VAT rate. A result of -1 clears the foreign key to null.
                            int nuevo_id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(nuevo_departamento, f.AlbCliLineaCodArticulo, f.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (nuevo_id != -1)
                                f.AlbclilineaDepartamentoFk = nuevo_id;
                            else
                                f.AlbclilineaDepartamentoFk = null;

                            //O hay algun mivmiento de stock o si lo hay que esa configurado que vaya a gasto por defecto solo en madera
                            if ((f.AlbCliLineaMovimientoFk != null && f.AlbCliLineaMovimientoFk != -1) || (tiene_madera_a_gasto && TiendaNegocio.OrdenCN.articulo_madera(f.AlbCliLineaCodArticulo)))
                            {
                                nuevo_id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(nuevo_departamento, f.AlbCliLineaCodArticulo, false, f.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (nuevo_id != -1)
                                    f.AlbclilineaDepartamentoGastoFk = nuevo_id;
                                else
                                    f.AlbclilineaDepartamentoGastoFk = null;
                            }

                            // The breakdown rows of every line are updated with the new unit,
                            // whichever of the conditions above applied.
                            TiendaNegocio.ProductoCN.Actualiza_Unidad_Negocio_Desglose(nuevo_departamento, f.AlbCliLineaId.GetValueOrDefault());
                        }
                        // All line changes are written in one Save after the loop.
                        flc.Save();
                    }
                }
                else
                    return;
                
            }
            //Si no está activo realizamos el proceso estandar
            else
            {
                // This branch shows no dialog and leaves the headers unchanged. nuevo_departamento
                // stays -1 and is passed as-is to the same line helpers used above.
                int nuevo_departamento = -1;
                //Cambiamos las líneas
                BusinessObjects.ErpAlbaranClienteLineasCollection flc = new BusinessObjects.ErpAlbaranClienteLineasCollection();
                flc.Query.Where(flc.Query.AlbCliLineaAlbaranFk.In(fact));
                if (flc.Query.Load())
                {
                    foreach (BusinessObjects.ErpAlbaranClienteLineas f in flc)
                    {

                        // The result is handled the same way as in the first branch: -1 stores
                        // null as the income department.
                        int nuevo_id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(nuevo_departamento, f.AlbCliLineaCodArticulo, f.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (nuevo_id != -1)
                            f.AlbclilineaDepartamentoFk = nuevo_id;
                        else
                            f.AlbclilineaDepartamentoFk = null;

                        //O hay algun mivmiento de stock o si lo hay que esa configurado que vaya a gasto por defecto solo en madera
                        if ((f.AlbCliLineaMovimientoFk != null && f.AlbCliLineaMovimientoFk != -1) || (tiene_madera_a_gasto && TiendaNegocio.OrdenCN.articulo_madera(f.AlbCliLineaCodArticulo)))
                        {
                            nuevo_id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(nuevo_departamento, f.AlbCliLineaCodArticulo, false, f.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (nuevo_id != -1)
                                f.AlbclilineaDepartamentoGastoFk = nuevo_id;
                            else
                                f.AlbclilineaDepartamentoGastoFk = null;
                        }

                        // The breakdown update is called per line with the unchanged -1 value,
                        // before the single Save below.
                        TiendaNegocio.ProductoCN.Actualiza_Unidad_Negocio_Desglose(nuevo_departamento, f.AlbCliLineaId.GetValueOrDefault());
                    }
                    // As in the first branch, every modified line is saved together after the
                    // loop.
                    flc.Save();
                }
            }
            //*******************************
            System.Windows.Forms.MessageBox.Show("Proceso finalizado");

        }
        #endregion

        
        #region Funciones internas de la clase

        #endregion

        /// <summary>
        /// Opens frmgenerasaldos modally and disposes of it once it closes. The grid selection
        /// plays no part.
        /// </summary>
        private void btnsaldos_Click(object sender, EventArgs e)
        {
            galriVik.AlbaranCliente.frmgenerasaldos generasaldos = new frmgenerasaldos();
            generasaldos.ShowDialog();
            generasaldos.Dispose();
        }
    }
}
