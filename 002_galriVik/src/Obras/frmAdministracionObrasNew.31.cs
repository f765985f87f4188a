/*
 * Event handlers for the obra administration form. They cover reassigning the obra to another
 * client, drawing and filling the presupuestos grid, opening related dialogs, pasting clipboard
 * lines as material charges, and recalculating the obra's realizado. Most actions that open
 * another form or change data first call guardar_obra and stop if it returns false. After a
 * change, they reload erpObrasCollection1 by id_obra, call BsObras.ResetBindings and run the
 * Recarga_/refresca_ methods so the bound controls show the stored values. Long operations show a
 * frmBarraProgreso through HiloNuevoCN, and every shown path closes it with FinalizarHilo(5000).
 */
namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        /// <summary>
        /// Moves the current obra to another client after confirmation. It checks that the chosen
        /// client loads and does not already own an obra with the same ObraNumero. It then copies
        /// the client's default bank and address data onto the obra and saves it. Finally it
        /// rewrites the Cliente field on every cargo row of the obra and reloads the cargo grids.
        /// </summary>
        private void btncambiocliente_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Desea cambiar el código de cliente a la obra?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                string s1 = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                // An empty or blank selection ends the operation before anything is changed.
                if (s1.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Cambio de cliente cancelado");
                    return;
                }
                BusinessObjects.ErpCliente erpCliente = new BusinessObjects.ErpCliente();
                erpCliente.Query
                    .Where(erpCliente.Query.ClienteCodigo.Equal(s1));

                // If no client row matches the selected code, the method ends silently and changes
                // nothing.
                if (erpCliente.Query.Load())
                {
                    BusinessObjects.ErpObras erpObras = (BusinessObjects.ErpObras)BsObras.Current;
                    BusinessObjects.ErpObras erpObra2 = new BusinessObjects.ErpObras();
                    // Only one row is needed to prove a clash, so the duplicate check asks for at
                    // most one.
                    erpObra2.Query.es.Top = 1;

                    // The clash check uses ObraNumero and ignores ObraId. So any obra of the
                    // destination client with the same number blocks the change, and a null
                    // ObraNumero is compared as 0.
                    erpObra2.Query
                        .Where(erpObra2.Query.ObraCodCliente.Equal(erpCliente.ClienteCodigo) &
                            erpObra2.Query.ObraNumero.Equal(erpObras.ObraNumero.GetValueOrDefault())
                        );

                    if (erpObra2.Query.Load())
                    {
                        mbox.msgbox("Imposible Realizar el Cambio de Cliente, el cliente destino de la obra ya dispone de ese número de Obra", false);
                        return;
                    }


                    BusinessObjects.ErpClienteBanco erpClienteBanco1 = new BusinessObjects.ErpClienteBanco();

                    erpClienteBanco1.Query.es.Top = 1;

                    // Looks for the destination client's bank row flagged as default; at most one
                    // row is read.
                    erpClienteBanco1.Query
                        .Where(erpClienteBanco1.Query.BancoClienteClienteFk.Equal(erpCliente.ClienteId.Value) &
                            erpClienteBanco1.Query.BancoClienteDefecto.Equal(true));

                    if (erpClienteBanco1.Query.Load())
                    {
                        erpObras.ObraClibancoCodigo = erpClienteBanco1.BancoclienteCodigo;
                        erpObras.ObraClibancoOficina = erpClienteBanco1.BancoClienteOficina;
                        erpObras.ObraClibancoDC = erpClienteBanco1.BancoClienteDC;
                        erpObras.ObraClibancoCuenta = erpClienteBanco1.BancoClienteCuenta;
                    }
                    else
                    {
                        // Without a default bank, the obra's bank fields are cleared to empty
                        // strings rather than keeping the previous client's account.
                        erpObras.ObraClibancoCodigo = "";
                        erpObras.ObraClibancoOficina = "";
                        erpObras.ObraClibancoDC = "";
                        erpObras.ObraClibancoCuenta = "";
                    }
                    erpObras.ObraCodCliente = erpCliente.ClienteCodigo;
                    erpObras.ObraClinombre = erpCliente.ClienteNombre;
                    erpObras.ObraCliaplicaRE = erpCliente.ClienteAplicaRe;
                    erpObras.ObraClicalleEnv = erpCliente.ClienteCalleEnv;
                    erpObras.ObraClicalleFact = erpCliente.ClienteCalleFact;
                    erpObras.ObraClicodPostalEnvio = erpCliente.ClienteCodPostalEnvio;
                    erpObras.ObraClicodPostalFact = erpCliente.ClienteCodPostalFact;
                    erpObras.ObraCligrupoFk = erpCliente.ClienteGrupoFk;
                    erpObras.ObraCligrupoIva = erpCliente.ClienteGrupoIva;
                    erpObras.ObraCliidentificacionFiscal = erpCliente.ClienteIdentificacionFiscal;
                    erpObras.ObraClilocalidadEnv = erpCliente.ClienteLocalidadEnv;
                    erpObras.ObraClilocalidadFact = erpCliente.ClienteLocalidadFact;
                    erpObras.ObraClioLocalidadEnv = erpCliente.ClienteOLocalidadEnv;
                    erpObras.ObraClioLocalidadFact = erpCliente.ClienteOLocalidadFact;
                    erpObras.ObraClipaisEnvio = erpCliente.ClientePaisEnvio;
                    erpObras.ObraClipaisFact = erpCliente.ClientePaisFact;
                    erpObras.ObraCliprovEnvio = erpCliente.ClienteProvEnvio;
                    erpObras.ObraCliprovinciaFact = erpCliente.ClienteProvinciaFact;
                    erpObras.ObraClirazonSocial = erpCliente.ClienteRazonSocial;
                    // Both the general and the invoicing phone fields on the obra take
                    // ClienteTelefono1.
                    erpObras.ObraClitelefono = erpCliente.ClienteTelefono1;
                    erpObras.ObraClitelefonoFact = erpCliente.ClienteTelefono1;
                    erpObras.ObraClitipoCalleEnv = erpCliente.ClienteTipoCalleEnv;
                    erpObras.ObraClitipoCalleFact = erpCliente.ClienteTipoCalleFact;
                    erpObras.ObraPrefijoEnv = erpCliente.ClientePrefijoEnv;
                    erpObras.ObraPrefijoFac = erpCliente.ClientePrefijoFac;
                    // A null payment condition on the client becomes 0 through GetValueOrDefault,
                    // so the obra gets 0 rather than null.
                    erpObras.ObraFormaPagoGarantia = new int?(erpCliente.ClienteCondicionPagoFk.GetValueOrDefault());
                    // Refreshes the bound controls with the copied values before
                    // Recarga_datos_cliente and Guarda_Obra run. The cargo updates below happen
                    // only after Guarda_Obra.
                    BsObras.ResetBindings(false);
                    Recarga_datos_cliente();
                    Guarda_Obra();

                    //Cargos de Materiales
                    BusinessObjects.ErpObrCargosMaterialesCollection erpObrCargosMaterialesCollection = new BusinessObjects.ErpObrCargosMaterialesCollection();
                    // Loads every material charge of this obra by ObraId; a null ObraId is queried
                    // as 0.
                    erpObrCargosMaterialesCollection.Query.Where(erpObrCargosMaterialesCollection.Query.Obra.Equal(erpObras.ObraId.GetValueOrDefault()));
                    if (erpObrCargosMaterialesCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpObrCargosMateriales erpObrCargosMateriales1 in erpObrCargosMaterialesCollection)
                        {
                            // Cliente on the cargo rows is numeric, so ClienteCodigo must be
                            // numeric text or int.Parse throws. A code of "000123" is stored as
                            // 123.
                            erpObrCargosMateriales1.Cliente = int.Parse(erpCliente.ClienteCodigo);
                            if (erpObrCargosMateriales1.IdMov.HasValue)
                            {
                                BusinessObjects.ErpMovimiento movimiento = new BusinessObjects.ErpMovimiento();
                                // For a charge linked to a movimiento, the movimiento's
                                // destination text is rebuilt from the obra's new razón social and
                                // saved at once, one row at a time.
                                if (movimiento.LoadByPrimaryKey(erpObrCargosMateriales1.IdMov.GetValueOrDefault()))
                                {
                                    movimiento.MovimientoDestino = "Cliente: " + erpObras.ObraClirazonSocial;
                                    movimiento.Save();
                                }
                            }

                        }
                        // The collection is saved in one call after all its rows are changed. The
                        // same load, set Cliente, save pattern repeats for labour, machinery,
                        // expenses and third-party charges.
                        erpObrCargosMaterialesCollection.Save();
                    }

                    //Mano de obra
                    BusinessObjects.ErpObrCargosManoObraCollection erpObrCargosManoObraCollection = new BusinessObjects.ErpObrCargosManoObraCollection();
                    erpObrCargosManoObraCollection.Query.Where(erpObrCargosManoObraCollection.Query.Obra.Equal(erpObras.ObraId.GetValueOrDefault()));
                    if (erpObrCargosManoObraCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpObrCargosManoObra erpObrCargosManoObra1 in erpObrCargosManoObraCollection)
                        {
                            erpObrCargosManoObra1.Cliente = int.Parse(erpCliente.ClienteCodigo);
                        }
                        erpObrCargosManoObraCollection.Save();
                    }

                    //Cargos de Maquinaria
                    BusinessObjects.ErpObrCargosMaquinariaCollection erpObrCargosMaquinariaCollection = new BusinessObjects.ErpObrCargosMaquinariaCollection();
                    erpObrCargosMaquinariaCollection.Query.Where(erpObrCargosMaquinariaCollection.Query.Obra.Equal(erpObras.ObraId.GetValueOrDefault()));
                    if (erpObrCargosMaquinariaCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpObrCargosMaquinaria erpObrCargosMaquinaria1 in erpObrCargosMaquinariaCollection)
                        {
                            erpObrCargosMaquinaria1.Cliente = int.Parse(erpCliente.ClienteCodigo);
                        }
                        erpObrCargosMaquinariaCollection.Save();
                    }

                    //Cargos de Gastos
                    BusinessObjects.ErpObrCargosGastosCollection erpObrCargosGastosCollection = new BusinessObjects.ErpObrCargosGastosCollection();
                    erpObrCargosGastosCollection.Query.Where(erpObrCargosGastosCollection.Query.Obra.Equal(erpObras.ObraId.GetValueOrDefault()));
                    if (erpObrCargosGastosCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpObrCargosGastos erpObrCargosGastos1 in erpObrCargosGastosCollection)
                        {
                            erpObrCargosGastos1.Cliente = int.Parse(erpCliente.ClienteCodigo);
                        }
                        erpObrCargosGastosCollection.Save();
                    }

                    //Cargos de Tercero
                    BusinessObjects.ErpObrCargosTerceroCollection erpObrCargosTerceroCollection = new BusinessObjects.ErpObrCargosTerceroCollection();
                    erpObrCargosTerceroCollection.Query.Where(erpObrCargosTerceroCollection.Query.Obra.Equal(erpObras.ObraId.GetValueOrDefault()));
                    if (erpObrCargosTerceroCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpObrCargosTercero erpObrCargosTercero1 in erpObrCargosTerceroCollection)
                        {
                            erpObrCargosTercero1.Cliente = int.Parse(erpCliente.ClienteCodigo);
                        }
                        erpObrCargosTerceroCollection.Save();
                    }
                    // Reloads every cargo grid so it shows the new client values.
                    Recarga_Gastos(true);
                    Recarga_Materiales(true);
                    Recarga_Maquinaria();
                    Recarga_Terceros(true);
                    Recarga_ManoObra(true);
                }
            }
        }
        /// <summary>
        /// Colours two presupuestos columns while each cell is drawn. Any exception in either
        /// branch is caught and ignored, so the cell keeps the appearance set so far.
        /// </summary>
        private void gridView5_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.coltramitacion)
            {
                try
                {
                    // The tramitación colour depends on the displayed text. "Aceptado" gives
                    // green, "En Curso" gives yellow on black, "Fuera de Validez" gives
                    // mainSGI.Color_Rojo, and any other text gives white with black text.
                    string tr = gridViewpresupuestos.GetRowCellDisplayText(e.RowHandle, coltramitacion);
                    if (tr == "Aceptado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        if (tr == "En Curso")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            if (tr == "Fuera de Validez")
                            {
                                e.Appearance.BackColor = mainSGI.Color_Rojo;
                            }
                            else
                            {
                                e.Appearance.BackColor = System.Drawing.Color.White;
                                e.Appearance.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }

                }
                catch
                {

                }


            }
            if (e.Column == this.colsubestado)
            {
                try
                {
                    // The subestado cell reads the row's presupuesto id from colpresupuesto_Id. A
                    // blank id leaves the cell unchanged.
                    string tr2 = gridViewpresupuestos.GetRowCellDisplayText(e.RowHandle, colpresupuesto_Id);
                    if (tr2 != "")
                    {
                        BusinessObjects.ErpPresupuesto presu1 = new BusinessObjects.ErpPresupuesto();
                        // Each draw of this cell loads the presupuesto and then its subestado from
                        // the database, so the cost grows with the number of visible rows and
                        // repaints.
                        presu1.LoadByPrimaryKey(int.Parse(tr2));
                        if (presu1.PresupuestoSubestado.HasValue)
                        {
                            BusinessObjects.ErpSubEstadosPresupuestos subest = new BusinessObjects.ErpSubEstadosPresupuestos();
                            subest.LoadByPrimaryKey(presu1.PresupuestoSubestado.GetValueOrDefault());
                            // SubestadoColor holds an ARGB integer. If it is null, .Value throws
                            // and the catch leaves the cell as drawn so far. The displayed text is
                            // replaced by the subestado name.
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(subest.SubestadoColor.Value);
                            e.DisplayText = subest.SubestadoNombre;
                            // The font is black when SubestadoFuenteNegra is true and white when
                            // it is false or null.
                            if (subest.SubestadoFuenteNegra.GetValueOrDefault()) e.Appearance.ForeColor = System.Drawing.Color.Black;
                            else
                                e.Appearance.ForeColor = System.Drawing.Color.White;

                            subest = null;
                        }
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Supplies values for the four unbound province and locality name columns of the
        /// presupuestos grid. It reads the stored code from the matching bound column and converts
        /// it with ObtenerProvincia or ObtenerLocalidad.
        /// </summary>
        private void gridView5_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only requests to read a value are answered; e.IsGetData is false when the grid
            // writes.
            if (e.Column == this.Nombre_Provincia_fac && e.IsGetData)
            {
                string devolver = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_cliprovinciaFact);
                // A blank code leaves e.Value unset, so no lookup is made and the cell stays
                // empty.
                if (devolver.Trim() != "")
                {
                    e.Value = BusinessObjects.DBHelperBusiness.ObtenerProvincia(devolver);
                }

            }
            if (e.Column == this.Nombre_Provincia_env && e.IsGetData)
            {
                string devolver = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_cliprovEnvio);
                if (devolver.Trim() != "")
                {
                    e.Value = BusinessObjects.DBHelperBusiness.ObtenerProvincia(devolver);
                }
            }
            if (e.Column == this.Nombre_Localidad_fac && e.IsGetData)
            {
                string devolver = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_clilocalidadFact);
                if (devolver.Trim() != "")
                {
                    e.Value = BusinessObjects.DBHelperBusiness.ObtenerLocalidad(devolver);
                }
            }
            if (e.Column == this.Nombre_Localidad_env && e.IsGetData)
            {
                string devolver = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_clilocalidadEnv);
                if (devolver.Trim() != "")
                {
                    e.Value = BusinessObjects.DBHelperBusiness.ObtenerLocalidad(devolver);
                }
            }
        }
        /// <summary>
        /// Opens the double-clicked presupuesto in frmDatosPresup, unless it is the presupuesto
        /// this obra was opened from. In that case it only tells the user to close the obra.
        /// </summary>
        private void gridView5_DoubleClick(object sender, System.EventArgs e)
        {
            // An empty grid has no focused presupuesto, so nothing happens.
            if (gridViewpresupuestos.DataRowCount <= 0)
                return;

            // The focused row's id text is parsed with int.Parse, so it must be numeric.
            if (id_presupuesto != int.Parse(gridViewpresupuestos.GetRowCellDisplayText(gridViewpresupuestos.FocusedRowHandle, colpresupuesto_Id)))
            {
                // The obra is saved first; if saving fails, the presupuesto is not opened.
                if (!guardar_obra())
                    return;
                TiendaDatos.PresupuestoDS presupuestoDs = new TiendaDatos.PresupuestoDS();
                TiendaNegocio.PresupuestoCN.CargarPresupuesto(presupuestoDs, int.Parse(gridViewpresupuestos.GetRowCellDisplayText(gridViewpresupuestos.FocusedRowHandle, colpresupuesto_Id)));
                // Only the first row of the loaded dataset is passed to the dialog.
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow dr = presupuestoDs.ERP_PRESUPUESTO[0];
                galriVik.Presupuestos.frmDatosPresup frmDatosPresup1 = new galriVik.Presupuestos.frmDatosPresup(dr);
                // The dialog is modal, so the reload below runs only after the user closes it.
                frmDatosPresup1.ShowDialog();
                frmDatosPresup1.Dispose();
                // Clears the previous query and reloads only the obra with id_obra, so the form
                // shows any changes made in the presupuesto dialog.
                erpObrasCollection1.QueryReset();
                erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId.Equal(this.id_obra));
                erpObrasCollection1.Query.Load();
                BsObras.ResetBindings(false);
                refresca_documentos();
                refresca_economia();
                Recarga_ManoObra(true);
                Recarga_Maquinaria();
                Recarga_Materiales(true);
                Recarga_Gastos(true);
            }
            else
                System.Windows.Forms.MessageBox.Show("Cierre la obra para regresar al presupuesto");
        }
        private void toolStripMenuItempresupuestos_Click(object sender, System.EventArgs e)
        {
            // Calls guardaRegilla with the presupuestos grid, its configuration list and the
            // handler listaConfiguraciones_Click_presupuestos.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridViewpresupuestos, this.listaConfiguracionesPresupuestos, new System.EventHandler(this.listaConfiguraciones_Click_presupuestos), "");
        }
        private void toolStripMenuItem20_Click(object sender, System.EventArgs e)
        {
            gridViewpresupuestos.ShowCustomization();
        }
        /// <summary>
        /// Restores the presupuestos grid layout from the strpresupuestos stream while a progress
        /// window is shown.
        /// </summary>
        private void toolStripMenuItem22presupuestos_Click(object sender, System.EventArgs e)
        {
            HiloNuevoCN hiloNuevoCn = new HiloNuevoCN();
            hiloNuevoCn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridViewpresupuestos.RestoreLayoutFromStream(strpresupuestos);
                // The stream is rewound after reading, so a later restore starts again from the
                // first byte.
                strpresupuestos.Seek(0L, System.IO.SeekOrigin.Begin);
                hiloNuevoCn.FinalizarHilo(5000);
            }
            catch
            {
                // The progress window is closed before the error message is shown, so the message
                // is not left behind it.
                hiloNuevoCn.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("error inexperado");
            }
        }
        private void toolStripMenuItem17_Click(object sender, System.EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ugPresupuestos, false, "", true);
        }
        /// <summary>
        /// Saves the obra, then opens its payments form modally for the current ObraId. A null
        /// ObraId is passed as 0.
        /// </summary>
        private void btnpagoobra_Click(object sender, System.EventArgs e)
        {
            if (!guardar_obra())
                return;
            BusinessObjects.ErpObras erpObras = (BusinessObjects.ErpObras)BsObras.Current;
            FrmPagosObra frmPagosObra = new FrmPagosObra(erpObras.ObraId.GetValueOrDefault());
            frmPagosObra.ShowDialog();
            frmPagosObra.Dispose();
        }
        private void btncobros_Click(object sender, System.EventArgs e)
        {
            // Same pattern as payments: the save comes first, and a failed save stops the
            // collections form from opening.
            if (!guardar_obra())
                return;
            BusinessObjects.ErpObras erpObras = (BusinessObjects.ErpObras)BsObras.Current;
            FrmCobrosObra frmCobrosObra = new FrmCobrosObra(erpObras.ObraId.GetValueOrDefault());
            frmCobrosObra.ShowDialog();
            frmCobrosObra.Dispose();
        }
        private void labelcontrato_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Turns every clipboard row stored for the current user into a material charge of this
        /// obra. It asks for confirmation and saves the obra first.
        /// </summary>
        private void pegarLíneasPortapapelesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (mbox.msgbox("¿ Deseas Pegar las Líneas del Portapapeles ?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, true) != System.Windows.Forms.DialogResult.Yes)
                return;
            if (!guardar_obra())
                return;
            BusinessObjects.ErpPortapapelesCollection portapapelesCollection = new BusinessObjects.ErpPortapapelesCollection();
            // Clipboard rows are filtered by the logged-in user's id, so each user pastes only
            // their own lines.
            portapapelesCollection.Query.Where(portapapelesCollection.Query.Usuario.Equal(TiendaComun.UsuarioData.Id_Usuario));
            if (portapapelesCollection.Query.Load())
            {
                foreach (BusinessObjects.ErpPortapapeles erpPortapapeles in portapapelesCollection)
                {
                    // The department, the obra and the apartado selected in comboBoxApartados go
                    // with each row. The cast needs a selected value that is an int.
                    TiendaNegocio.CargoObraCN.registra_Cargo_Linea_Almacen_Portapapeles(erpPortapapeles, this.id_departamento, this.id_obra, (int)comboBoxApartados.SelectedValue);
                }
                // The refresh runs only when rows were loaded. An empty clipboard changes nothing
                // and refreshes nothing.
                Recarga_Materiales(true);
                erpObrasCollection1.QueryReset();
                erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId.Equal(this.id_obra));
                erpObrasCollection1.Query.Load();
                BsObras.ResetBindings(false);
                refrescar_resumen();
            }
        }
        /// <summary>
        /// Opens the product form for the article of the current material charge, using its
        /// CodigoArt. Any exception, such as having no current row, is caught, and nothing opens.
        /// </summary>
        private void ctrlBVerArtículoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                BusinessObjects.ErpObrCargosMateriales erpObrCargosMateriales = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
                System.Collections.Generic.List<int> objList = new System.Collections.Generic.List<int>();
                BusinessObjects.ErpProductoCollection erpProductoCollection = new BusinessObjects.ErpProductoCollection();
                erpProductoCollection.Query.Where(erpProductoCollection.Query.ProductoCodigo.Equal(erpObrCargosMateriales.CodigoArt));

                if (erpProductoCollection.Query.Load())
                {
                    // When several products share the code, only the first loaded one is used. It
                    // is passed both as the single-item list and as the id to show.
                    objList.Add(erpProductoCollection[0].ProductoId.GetValueOrDefault());
                    galriVik.Productos.frmNuevoProducto frmNuevoProducto1 = new galriVik.Productos.frmNuevoProducto(objList, erpProductoCollection[0].ProductoId.GetValueOrDefault());
                    frmNuevoProducto1.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    // modo_nuevo is set to false, so the form is opened for an existing product
                    // and not a new one.
                    frmNuevoProducto1.modo_nuevo = false;
                    frmNuevoProducto1.ShowDialog();
                    frmNuevoProducto1.Dispose();
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// F11 on the materials grid runs the same action as the view-article menu item. e.Handled
        /// stops further handling of the key.
        /// </summary>
        private void gridViewMaterial_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                e.Handled = true;
                ctrlBVerArtículoToolStripMenuItem_Click(sender, new System.EventArgs());
            }
        }

        /// <summary>
        /// Recalculates the obra's realizado after a permission check, a successful save and user
        /// confirmation, in that order. A refusal at any step ends the method without
        /// recalculating.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            if (!comprueba_obra_cerrada_permisos())
            {
                System.Windows.Forms.MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            if (!guardar_obra())
                return;
            if (mbox.msgbox("¿Estas seguro que desear recalcular el Realizado de la obra?", "Realizado Obra", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) != System.Windows.Forms.DialogResult.Yes)
                return;
            HiloNuevoCN hiloNuevoCn = new HiloNuevoCN();
            hiloNuevoCn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Realizado de la Obra."));
            try
            {
                // The recalculation works on the stored obra by id_obra; this is why the save
                // above must succeed first.
                TiendaNegocio.ObrasCN.recalcular_Realizado_Obra(id_obra);
                // The obra is reloaded after the recalculation, so the bound controls and the
                // summary show the new values.
                erpObrasCollection1.QueryReset();
                erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId.Equal(this.id_obra));
                erpObrasCollection1.Query.Load();
                BsObras.ResetBindings(false);
                refrescar_resumen();
                hiloNuevoCn.FinalizarHilo(5000);
            }
            catch (System.Exception ex)
            {
                // On failure the progress window is closed before the exception message is shown.
                hiloNuevoCn.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("Error de recalculo," + ex.Message);
            }
        }
    }
}
