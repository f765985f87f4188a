/*
 * Event handlers for a warehouse request form. They look up warehouse codes, validate the transit
 * warehouse, print the request and attach documents to it, and copy generated quantities into
 * delivered ones. They also generate transit and confirmation movements, create a follow-up
 * request from unresolved lines, move lines into and out of a purchase basket, and import lines
 * from an Excel sheet. The handlers share the `peticion` header, bound through `bindingSource1`,
 * and the line collection `erpVistaPeticionesLineasCollection1`, bound through `bindingSource2`;
 * `modo_nuevo == 1` marks a request that has not been saved yet. Handlers that write usually call
 * `Validate()` first, then `EndEdit` on both binding sources and `guardar_todo()` before
 * generating anything, and finally `modo()`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using galriVik.Genericas;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Informes2;
using DevExpress.XtraReports.UI;
using Enumerados = TiendaComun.Enumerados;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes {
    public partial class FrmPeticion :FormBase {

        private void sinSelecciónToolStripMenuItem_Click(object sender, EventArgs e) {
            // Leaves the grid with no selected rows, so later selection-based actions act on
            // nothing until the user selects again.
            gridView1.ClearSelection();
        }

        private void edtalmorigen_KeyUp(object sender, KeyEventArgs e) {
            // Releasing the search key opens the warehouse selector; an empty result, as when the
            // selector is closed without a choice, leaves the current text unchanged.
            if (e.KeyCode == KeyData.tbusca) {
                string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen,false,false);
                if (codigo != "") {
                    edtalmorigen.Text = codigo;
                }
            }
        }

        private void editalmdestino_KeyUp(object sender, KeyEventArgs e) {
            // Same selector lookup as the origin field, writing into the destination warehouse
            // field.
            if (e.KeyCode == KeyData.tbusca) {
                string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                if (codigo != "") {
                    editalmdestino.Text = codigo;
                }
            }
        }

        private void btnGestDoc_Click(object sender, EventArgs e) {
            // A false result from `Validate()` means some control's validation cancelled, so the
            // handler stops before touching the request.
            if (!Validate()) return;
            // Documents are attached to the saved request ID, so an unsaved request (`modo_nuevo
            // == 1`) is refused with a message.
            if (modo_nuevo != 1) {
                frmGestionDocumental gd = new frmGestionDocumental("Documentos de Almacén", "PETICION", peticion.PeticionId.GetValueOrDefault());
                gd.ShowDialog();
                gd.Dispose();
            } else MessageBox.Show("Guarde la Petición, para poder asociarle documentos.");
        }

        private void btnimp_Click(object sender, EventArgs e) {
            // Printing needs saved lines in the database, so unsaved requests are refused in the
            // same way as document management.
            if (!Validate()) return;
            if (modo_nuevo != 1) {
                ErpVistaPeticionesLineasCollection reunion = new ErpVistaPeticionesLineasCollection();

                // Selects the view rows whose request foreign key equals the current request ID; a
                // null ID becomes 0 through `GetValueOrDefault`.
                reunion.Query.Where(reunion.Query.PeticionLineaPetFk.Equal(peticion.PeticionId.GetValueOrDefault()));

                // `Load` returns false when no rows match, and in that case no report opens and no
                // message is shown.
                if (reunion.Query.Load()) {
                    Informes2.Almacen.InformePeticion resumen = new Informes2.Almacen.InformePeticion();
                    resumen.DataSource = reunion;

                    ImprimirInforme imp = new ImprimirInforme(resumen, "PeticionAlmacen");
                    imp.ShowDialog();
                    imp.Dispose();

                }
            } else MessageBox.Show("Guarde la Petición, para poder imprimir.");
        }

        private void edtalmtransitorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // An empty field is accepted without any lookup.
            if (edtalmtransitorio.Text != "") {
                // The code "-1" is reserved and rejected; any other code must exist according to
                // `AlmacenCN.ExisteCodigo`, which also returns the warehouse name.
                if (edtalmtransitorio.Text.Trim() != "-1") {
                    string nom;
                    // Setting `Cancel` when the code is not found keeps focus in the field; the
                    // name label and the bound record change only on success.
                    e.Cancel = !AlmacenCN.ExisteCodigo(edtalmtransitorio.Text.Trim(), out nom);
                    if (!e.Cancel) {
                        editnomtransitorio.Text = nom;
                        // `EndEdit` pushes the accepted code into the bound header record right
                        // away.
                        bindingSource1.EndEdit();
                    }
                } else {
                    mbox.msgbox("Almacén Reservado", true);
                    edtalmtransitorio.Text = "";
                    bindingSource1.EndEdit();
                    // The field has already been cleared, but validation still cancels, so focus
                    // stays in the now empty field.
                    e.Cancel = true;
                }
            } else {
                e.Cancel =false;
            }
        }

        private void btnentregado_Click(object sender, EventArgs e) {
            // The result of `Validate()` is not checked here, so the copy runs even when a control
            // fails validation.
            Validate();
            foreach (ErpVistaPeticionesLineas fos in erpVistaPeticionesLineasCollection1) {
                // Rows marked for deletion are skipped so they are not modified; for the rest, a
                // null generated quantity is copied as 0.
                if (fos.es.RowState != DataRowState.Deleted) {
                    fos.PeticionLineaCantidadEntrega = fos.PeticionLineaCantidadGenera.GetValueOrDefault();
                }
            }
            // The values changed on the objects outside the binding, so `ResetBindings(false)`
            // refreshes the grid.
            bindingSource2.ResetBindings(false);
        }

        private void edtalmtransitorio_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == KeyData.tbusca) {
                string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                if (codigo != "") {
                    edtalmtransitorio.Text = codigo;
                }
            }
        }

        private void btnmovtrasito_Click(object sender, EventArgs e) {
            if (!Validate()) return;
            // Movements need origin, destination and transit warehouses. When several are empty,
            // the transit message wins; for example, with an empty destination and an empty
            // transit, the transit message is shown.
            if (edtalmorigen.Text.Trim() == "" || editalmdestino.Text.Trim() == "" || edtalmtransitorio.Text.Trim() == "") {
                if (edtalmtransitorio.Text.Trim() == "") {
                    mbox.msgbox("Rellene el almacén de Tránsito para poder generar los movimientos",false);  
                } else {
                    mbox.msgbox("Rellene los almacenes para poder generar los movimientos",false);  
                }
                return;
            }
            if (mbox.msgbox("¿Desea Generar los Movimientos de Almacén Correspondientes?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false) == DialogResult.Yes) {
                // Pending edits in the header and the lines are committed and saved before the
                // movements are generated from the stored data.
                bindingSource1.EndEdit();
                bindingSource2.EndEdit();
                guardar_todo();
                // Only on successful generation is the user offered a new request for the
                // unresolved lines; `modo()` runs either way.
                if (genera_movimientos_transitorios()) {
                    mbox.msgbox("Operación Realizada con Éxito",false);
                    btnpeticionesnoresueltas_Click(sender, new EventArgs());
                }
                modo();
            }
        }

        private void btnresolver_Click(object sender, EventArgs e) {
            if (!Validate()) return;
            // Before confirming, every remaining line must have delivered ≤ generated. For
            // example, delivered 5 and generated 3 stops with a message naming the product, and
            // nothing is saved; equal quantities pass.
            foreach (ErpVistaPeticionesLineas fos in erpVistaPeticionesLineasCollection1) {
                if (fos.es.RowState != DataRowState.Deleted) {
                    if (fos.PeticionLineaCantidadEntrega.GetValueOrDefault() > fos.PeticionLineaCantidadGenera.GetValueOrDefault()) {
                        mbox.msgbox("La cantidad Generada es Inferior a la Cantidad Entregada, Artículo:" + fos.Codproducto, false);
                        return;
                    }
                }
            }
            if (mbox.msgbox("¿Desea Confirmar los Movimientos de Almacén Correspondientes?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes) {
                bindingSource1.EndEdit();
                bindingSource2.EndEdit();
                // Saving precedes confirmation so the confirmation works on the stored quantities.
                guardar_todo();
                genera_movimientos_confirmacion();
                mbox.msgbox("Operación Realizada con Éxito", false);
                modo();
            }
        }

        private void gridControl_Click(object sender, EventArgs e) {

        }

        private void añadirAComparaToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!Validate()) return;
            // Commits header edits before the selected lines are read.
            bindingSource1.EndEdit();
            Dictionary<int, ErpVistaPeticionesLineas> obj = new Dictionary<int, ErpVistaPeticionesLineas>();

            int[] v = gridView1.GetSelectedRows();
            List<int> lp = new List<int>();

            // Selected row handles are expanded into the rows collected in `lp`, which is what
            // gets processed below.
            Funciones_Estandar.obtener_hijos_grid(v, ref gridView1, ref lp);

            for (int h = 0; h < lp.Count; h++) {
                // Grid row handles are not binding-source indexes, so each row is located in
                // `bindingSource2` by its `PeticionLineaId` value.
                int row = bindingSource2.Find("PeticionLineaId",gridView1.GetRowCellValue(lp[h],colPeticionLineaId));
                ErpVistaPeticionesLineas vpl = (ErpVistaPeticionesLineas)bindingSource2[row];
                // A nonzero state means the line is already in the basket or otherwise processed;
                // the first such line aborts the whole action before any dialog opens.
                if (vpl.PeticionLineaEstado.GetValueOrDefault() != 0) {
                    mbox.msgbox("No se puede añadir a la cesta una línea ya Existente" + vpl.Codproducto,false);
                    return;
                }
                // The dictionary is keyed by product ID, so two selected lines for the same
                // product make `Add` throw `ArgumentException`.
                obj.Add(vpl.PeticionLineaProdFk.GetValueOrDefault(), vpl);
            }

            FrmAñadirCompraPeticion fmp = new FrmAñadirCompraPeticion(obj);
            fmp.ShowDialog();
            fmp.Dispose();
            // The dialog works on the same line objects, so the grid is refreshed after it closes.
            bindingSource2.ResetBindings(false);
        }

        private void btnpeticionesnoresueltas_Click(object sender, EventArgs e) {
            if (!Validate()){return;}
            // Unsaved requests have no stored lines to carry over, so nothing happens.
            if (modo_nuevo == 1) {
                return;
            }
            ErpDependientes dep = new ErpDependientes();
            // Finds the current user's dependent record by code; if none loads, the ID defaults to
            // 0.
            dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
            dep.Query.Load();
            int catruja = dep.IdDependiente.GetValueOrDefault();
            ErpTipoRegularizacion tr = new ErpTipoRegularizacion();
            tr.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault());
            // Only the two transfer movement types qualify. The request must also be in state 3 or
            // 4, and the current user must be responsible for the origin warehouse.
            if (tr.TipoRegularizacionMov.GetValueOrDefault() == (int)Enumerados.ETipoMovimientoPeticionAlmacen.Traspaso_Con_Peticion|| tr.TipoRegularizacionMov.GetValueOrDefault() == (int)Enumerados.ETipoMovimientoPeticionAlmacen.EnviodeTransitorio) {
                if ((peticion.PeticionEstado.GetValueOrDefault() == 4 || peticion.PeticionEstado.GetValueOrDefault() == 3) && DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen, catruja)) {
                    List<ErpVistaPeticionesLineas> nuevo = new List<ErpVistaPeticionesLineas>();
                    foreach (ErpVistaPeticionesLineas fos in erpVistaPeticionesLineasCollection1) {
                        if ((fos.es.RowState != DataRowState.Deleted)) {
                            // The pending amount is validated minus generated. For example,
                            // validated 10 and generated 7 leaves 3, so the line is carried; a
                            // result of 0 or less is excluded.
                            if (fos.PeticionLineaCantidadValidada.GetValueOrDefault()-fos.PeticionLineaCantidadGenera.GetValueOrDefault() > 0) {
                                nuevo.Add(fos);
                            }
                        }
                    }
                    if (nuevo.Count > 0) {
                        if (mbox.msgbox("¿Desea Crear una Nueva Petición Con las Líneas no Resueltas?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes) {
                            // The new request copies the header's warehouses, department, users,
                            // dates and movement type, and starts in state 1.
                            ErpPeticionAlmacen peti = new ErpPeticionAlmacen();
                            peti.AddNew();
                            peti.PeticionAlmDestino = peticion.PeticionAlmDestino;
                            peti.PeticionAlmOrigen = peticion.PeticionAlmOrigen;
                            peti.PeticionDepartamentoSolicitud = peticion.PeticionDepartamentoSolicitud;
                            peti.PeticionDependienteFk = peticion.PeticionDependienteFk;
                            peti.PeticionDependienteValidaFk = peticion.PeticionDependienteValidaFk;
                            peti.PeticionEstado = 1;
                            peti.PeticionFechaDependiente = peticion.PeticionFechaDependiente;
                            peti.PeticionFechaValida = peticion.PeticionFechaValida;
                            peti.PeticionTipoMovFk = peticion.PeticionTipoMovFk;
                            if (peticion.PeticionNumDoc.HasValue) {
                                // When the source has a document number, the observation
                                // references it as type code, number and the year of its
                                // generation date.
                                peti.PeticionObservacion = tr.TipoRegularizacionCodigo.ToString() + " - " + peticion.PeticionNumDoc.GetValueOrDefault().ToString() + " / " + peticion.PeticionFechaGenera.GetValueOrDefault().Year.ToString();
                            }
                            // The header is saved first so its generated `PeticionId` can be used
                            // as the lines' foreign key.
                            peti.Save();
                            foreach (ErpVistaPeticionesLineas lp in nuevo) {
                                ErpPeticionAlmacenLineas pa = new ErpPeticionAlmacenLineas();
                                pa.AddNew();
                                pa.PeticionLineaPetFk = peti.PeticionId.GetValueOrDefault();
                                pa.PeticionLineaComentario = lp.PeticionLineaComentario;
                                // Requested, generated and validated quantities are all set to the
                                // pending amount; delivered starts at 0, with type 2 and state 0.
                                pa.PeticionLineaCantidad = lp.PeticionLineaCantidadValidada.GetValueOrDefault() - lp.PeticionLineaCantidadGenera.GetValueOrDefault();
                                pa.PeticionLineaCantidadGenera = lp.PeticionLineaCantidadValidada.GetValueOrDefault() - lp.PeticionLineaCantidadGenera.GetValueOrDefault();
                                pa.PeticionLineaCantidadValidada = lp.PeticionLineaCantidadValidada.GetValueOrDefault() - lp.PeticionLineaCantidadGenera.GetValueOrDefault();
                                pa.PeticionLineaCantidadEntrega = 0;
                                pa.PeticionLineaCoste = lp.PeticionLineaCoste.GetValueOrDefault();
                                pa.PeticionLineaProdFk = lp.PeticionLineaProdFk;
                                pa.PeticionLineaTipo = 2;
                                pa.PeticionLineaEstado = 0;
                                pa.PeticionLineaSolicitudFk = lp.PeticionLineaSolicitudFk;
                                pa.Save();
                            }
                            mbox.msgbox("Nueva Petición Creada con Éxito",false);
                        }
                    }
                }
            }
        }

        private void quitarDeCestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!Validate()) return;
            if (mbox.msgbox("¿Desea Quitar la Línea de la Cesta de Compra?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false) == DialogResult.Yes) {
                // Acts only on the grid's current line, not on the whole selection.
                ErpVistaPeticionesLineas line = (ErpVistaPeticionesLineas)bindingSource2.Current;
                
                // State 1 marks a line placed in the basket; any other state is refused.
                if (line.PeticionLineaEstado.GetValueOrDefault() == 1) {
                    ErpCestaPeticion cp = new ErpCestaPeticion();
                    // The link row ties the request line to a basket entry, and the basket entry
                    // is then loaded through it.
                    cp.Query.Where(cp.Query.CestaPeticionLineaFk.Equal(line.PeticionLineaId.GetValueOrDefault()));
                    if (cp.Query.Load()) {
                        ErpCestaCompra cc = new ErpCestaCompra();
                        if (cc.LoadByPrimaryKey(cp.CestaPeticionCestaFk.GetValueOrDefault())) {
                            // If the basket quantity minus the link's quantity is 0 or less, both
                            // records are deleted; otherwise only the link is removed. For
                            // example, basket 10 and link 4 leave 6 in the basket; basket 4 and
                            // link 4 delete both.
                            if ((cc.CestaCompraCantidad.GetValueOrDefault() - cp.CestaPeticionCantidad.GetValueOrDefault()) <= 0) {
                                cc.MarkAsDeleted();
                                cp.MarkAsDeleted();
                                line.PeticionLineaEstado = 0;

                                ErpPeticionAlmacenLineas pal = new ErpPeticionAlmacenLineas();
                                // The view object bound to the grid is not saved here, so the
                                // state reset is also written to the base line row loaded by the
                                // same ID.
                                pal.LoadByPrimaryKey(line.PeticionLineaId.GetValueOrDefault());
                                pal.PeticionLineaEstado = 0;
                                pal.Save();
                                // `MarkAsDeleted` followed by `Save` performs the deletes.
                                cp.Save();
                                cc.Save();
                            } else {
                                cc.CestaCompraCantidad = cc.CestaCompraCantidad.GetValueOrDefault() - cp.CestaPeticionCantidad.GetValueOrDefault();
                                cp.MarkAsDeleted();
                                line.PeticionLineaEstado = 0;

                                ErpPeticionAlmacenLineas pal = new ErpPeticionAlmacenLineas();
                                pal.LoadByPrimaryKey(line.PeticionLineaId.GetValueOrDefault());
                                pal.PeticionLineaEstado = 0;
                                pal.Save();
                                cp.Save();
                                cc.Save();
                            }
                        }
                    }
                } else {
                    mbox.msgbox("La Línea Seleccionada no está incluida en la cesta de compra", false);
                    return;
                }
                // If no link or basket entry is found, nothing changes, yet the grid is still
                // refreshed.
                bindingSource2.ResetBindings(false);
            }
        }

        private void btnimpexcell_Click(object sender, EventArgs e) {
            string con = "";
            // Cancelling the file dialog ends the import without changes.
            if (openFileDialog1.ShowDialog() == DialogResult.OK){
                con = openFileDialog1.FileName;
            } else {
                return;
            }

            if (!System.IO.File.Exists(con.Trim())) {
                MessageBox.Show("No existe el archivo seleccionado");
                return;
            }
            // The ACE provider is tried first; if opening fails, the Jet 4.0 provider is used, and
            // a failure there propagates out of the handler.
            System.Data.OleDb.OleDbConnection MyConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + con + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
            try {
                MyConnection.Open();
            } catch (Exception) {
                MyConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + con + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\"");
                MyConnection.Open();
            }
            System.Data.DataTable dt = null;

            // Get the list of registered tables.
            dt = MyConnection.GetSchema("Tables", new string[] { null, null, null, "Table" });
            // The third column of the "Tables" schema holds the sheet names.
            List<string> ll_hojas = new List<string>();

            for (int g = 0; g < dt.Rows.Count; g++) ll_hojas.Add(dt.Rows[g][2].ToString());
            if (ll_hojas.Count > 0) {
                HiloNuevoCN hilo = new HiloNuevoCN();
                hilo.HiloDeCarga(() => new frmBarraProgreso("Importando datos desde Excell."));
                DataSet dss = new DataSet();
                // Only the first listed sheet is read; with `HDR=YES`, its first row is treated as
                // headers and not as data.
                System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [" + ll_hojas[0] + "]", MyConnection);
                dataAdapter.TableMappings.Add("tbl", "Table");
                dataAdapter.Fill(dss);
                DataTable dd = dss.Tables[0];
                int fila_vacio = 0;
                int importados = 0;
                int filas_vacias = 0;
                int fila_nocodigo = 0;
                foreach (DataRow row in dd.Rows) {
                    // `DoEvents` lets the form repaint the counters while the loop runs on the UI
                    // thread.
                    Application.DoEvents();
                    string cod = "";
                    // Column 0 holds the product code. Quantity and cost both come from column 1
                    // unless either configuration file exists, in which case columns 5 and 6 are
                    // used.
                    if ((row[0] != null) && (row[0].ToString().Trim() != "")) {
                        cod = row[0].ToString();
                        string cantidad = row[1].ToString();
                        string coste = row[1].ToString();
                        if (FormBase.Existe_cfg("syvitia.cfg") || FormBase.Existe_cfg("ixbefen.cfg")) {
                            cantidad = row[5].ToString();
                            coste = row[6].ToString();
                        }
                        // Rows whose code matches no product insert nothing, but below they still
                        // count as imported because the code is non-empty.
                        ErpProducto art = ProductoCN.Devuelve_Articulo_por_Codigo(cod);
                        if (art != null) {
                            try {
                                // A value that does not parse as a decimal in the current culture
                                // is replaced by "0" before insertion.
                                decimal.Parse(cantidad);
                            } catch {
                                cantidad = "0";
                            }
                            try {
                                decimal.Parse(coste);
                            } catch {
                                coste = "0";
                            }
                            inserta_linea(art.ProductoId.GetValueOrDefault(), decimal.Parse(cantidad), decimal.Parse(coste));
                            fila_nocodigo = 0;
                        }
                    } else {
                        fila_nocodigo++;
                    }
                    // `fila_vacio` counts consecutive rows without a code and resets when a code
                    // appears, while `filas_vacias` keeps the total.
                    if (cod.Trim() == "") {
                        fila_vacio++;
                        filas_vacias++;
                    } else {
                        fila_vacio = 0;
                        importados++;
                    }
                    // One hundred consecutive empty rows end the loop, so a sheet with many
                    // trailing blank rows is not read to its end.
                    if (fila_vacio >= 100) {
                        break;
                    }

                    lblimporta1.Text = "Importados : " + importados.ToString();
                    lblimporta2.Text = "Vacíos : " + filas_vacias.ToString();
                }
                // Lines inserted during the loop are saved together once it ends, and then the
                // progress window is given up to the timeout to close.
                guardar_todo();
                hilo.FinalizarHilo(5000);
            } else {
                MessageBox.Show("El excell no contiene información");
            }
        }

    }
}
