/*
 * Handles the user actions of the works (obra) administration form, all reading the obra selected
 * in BsObras. The guarantee handler checks the obra's guarantee data and its issued invoices,
 * saves the obra, creates one due date per invoice and shows the created due dates. Other handlers
 * save, restore and reset the layouts of the material, labour, machinery, expense, third-party and
 * budget grids, and edit single material or expense charges by reloading them by primary key. The
 * reset handlers share the default layout streams strmaterial, strmano and strgasto, and rewind
 * them after each use. Most editing handlers reload the affected grids afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Obras {
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase {

        /// <summary>
        /// Works on the obra selected in BsObras and on every issued invoice whose IdObra matches
        /// it. The outer test short-circuits left to right, so the invoice query only loads when
        /// the guarantee percentage is non-zero. Generation also needs a certification date and a
        /// payment method for which Debe_Generar_Vencimientos returns true.
        /// </summary>
        private void btngarantia_Click(object sender, EventArgs e) {
            BusinessObjects.ErpObras rOb = (BusinessObjects.ErpObras)BsObras.Current;

            BusinessObjects.ErpFacturasEmitidasCollection Facturas = new BusinessObjects.ErpFacturasEmitidasCollection();
            Facturas.Query.Where(Facturas.Query.IdObra == rOb.ObraId.GetValueOrDefault());

            if (rOb.ObraPorcGarantia.GetValueOrDefault() != 0 && Facturas.Query.Load() && rOb.ObraFechaCertificacion != null) {
                // The guarantee payment method goes in as its numeric value converted to text,
                // with "-1" as the second argument. A false result on this path leaves the handler
                // with no message, because the else branch below belongs to the outer test only.
                if (TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(rOb.ObraFormaPagoGarantia.GetValueOrDefault().ToString(), "-1")) {
                    if (MessageBox.Show("¿Deseas Generar los Vencimientos de las Garantias de la Obra?", "", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        // The obra is saved before any due date is created, so a failed save ends
                        // the handler with nothing generated.
                        if (!guardar_obra()) return;

                        // Holds the ids returned by VencimientosGarantia, one per invoice that
                        // produced a due date.
                        List<int> listvencimientos = new List<int>(); 

                        foreach (BusinessObjects.ErpFacturasEmitidas rF in Facturas) {
                            // Called once for each loaded invoice with its number, series and
                            // fiscal year as text, plus the obra id and certification date. Null
                            // numbers and years become 0 through GetValueOrDefault.
                            int vencimientogenerado = TiendaNegocio.AlbaranClienteCN.VencimientosGarantia(
                                                            rF.NumeroFactura.GetValueOrDefault(),
                                                            rF.SerieFactura,
                                                            rF.EjercicioFactura.GetValueOrDefault().ToString(),
                                                            rOb.ObraId.GetValueOrDefault(),
                                                            rOb.ObraFechaCertificacion.GetValueOrDefault()
                                                            );
                            // A return of -1 means nothing was generated for that invoice, and it
                            // is left out of the list.
                            if (vencimientogenerado != -1) {
                                listvencimientos.Add(vencimientogenerado);
                            }
                        }
                        
                        // muestra el formulario con la list
                        if (listvencimientos.Count > 0) {
                            // The dialog opens only when at least one due date was created, so an
                            // empty list never reaches frmVencimientosEmitidas.
                            galriVik.Facturas.Vencimientos.frmVencimientosEmitidas f = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(listvencimientos, 0);
                            f.ShowDialog();
                            f.Dispose();
                        }
                    }
                }
            }
            else {
                BusinessObjects.ErpObras rObra = (BusinessObjects.ErpObras)BsObras.Current;
                // Each failed check overwrites aviso, so only the last failing one is reported.
                // For example, a percentage of 0 and an empty certification date show only
                // "Rellene Fecha de Certificación". At least one of the first three checks fails
                // on this branch, so aviso is set before the message is shown.
                string aviso = "";
                if (rOb.ObraPorcGarantia.GetValueOrDefault() == 0) {
                    aviso = "No Hay definido porcentaje de garantía en la obra";
                }
                // Runs the invoice query a second time. Load returning false means no invoice for
                // the obra was loaded.
                if (!Facturas.Query.Load()) {
                    aviso = "No Hay Facturas Asociada a la obra";
                }
                if (rOb.ObraFechaCertificacion == null) {
                    aviso = "Rellene Fecha de Certificación";
                }
                // The same payment-method test as the generation path. Here it only chooses the
                // message.
                if (!TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(rOb.ObraFormaPagoGarantia.GetValueOrDefault().ToString(), "-1")) {
                    aviso = "La Forma de Pago de la Garantía No Genera Vencimientos";
                }

                MessageBox.Show("Imposible Generar Garantia, " + aviso);
            }
        }

        /// <summary>
        /// Opens the statistics for the current obra and the selected apartado. SelectedValue is
        /// unboxed to int, so an apartado with an int value must be selected.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e) {
            BusinessObjects.ErpObras rEsp = (BusinessObjects.ErpObras)BsObras.Current;
            FrmEstadisticasObra estadis = new FrmEstadisticasObra(rEsp.ObraId.GetValueOrDefault() , (int)comboBoxApartados.SelectedValue);            
            estadis.ShowDialog();
            estadis.Dispose();
        }

        /// <summary>
        /// Exports the labour grid. The expense and material export handlers call ExportaExcel with
        /// the same three extra arguments.
        /// </summary>
        private void exportarAExcelToolStripMenuItem_Click(object sender, EventArgs e) {
            FuncionesComponentes.ExportaExcel(gridControlManoObra, false, "", true);
        }

        private void exportarAExcelToolStripMenuItem1_Click(object sender, EventArgs e) {
            FuncionesComponentes.ExportaExcel(gridControlGasto, false, "", true);
        }

        private void button2_Click_1(object sender, EventArgs e) {
        }

        /// <summary>
        /// Opens the classification picker and, when it closes with OK, stores its devuelve value
        /// in id_clasifica and fills the classification fields from that id.
        /// </summary>
        private void edtclasi_ButtonClick(object sender, ButtonPressedEventArgs e) {
            FrmClasificaCargos forma = new FrmClasificaCargos(true);
            forma.ShowDialog();
            forma.Dispose();
            if (forma.DialogResult == System.Windows.Forms.DialogResult.OK) {
                id_clasifica = forma.devuelve;
                rellena_datos_clasificacion(id_clasifica);
            }
        }

        /// <summary>
        /// Validates a typed classification code against ObrasCN. An id of -1 in id_clasifica means
        /// no classification is selected, and both the empty-text branch and the not-found branch
        /// set it.
        /// </summary>
        private void edtclasi_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (edtclasi.Text.Trim() != "") {
                // Surrounding spaces are trimmed before the lookup. A return of -1 means no
                // classification has that code.
                int id_clasi = TiendaNegocio.ObrasCN.devuelve_id_clasificacion_por_codigo(edtclasi.Text.Trim());
                if (id_clasi != -1) {
                    id_clasifica = id_clasi;
                    rellena_datos_clasificacion(id_clasifica);
                }
                else {
                    MessageBox.Show("El código de clasificación seleccionado no se encuentra");
                    nomclasi.Text = "";
                    id_clasifica = -1;
                    // After an unknown code, focus goes back to the editor so the user can correct
                    // the code.
                    edtclasi.Focus();
                }
            }
            else {
                nomclasi.Text = "";
                id_clasifica = -1;
            }
        }
 
        /// <summary>
        /// Saves the material grid layout through guardaRegilla. It passes the listaConfiguraciones
        /// drop-down and listaConfiguraciones_Click_1, the handler that restores a layout chosen
        /// from that drop-down. The other grids' save handlers follow the same pattern with their
        /// own drop-down and handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e) {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this,
                                                                      gridViewMaterial,
                                                                      listaConfiguraciones,
                                                                      new EventHandler(listaConfiguraciones_Click_1), "");
        }
         
        /// <summary>
        /// Restores a saved layout into the material grid. The clicked item's Tag holds the
        /// configuration id as text. A null Tag does nothing. An empty Tag only clears the check
        /// marks. For Tag "12", configuration 12 is loaded and the bytes from the first row's
        /// configuracion_rejilla_xml column are fed to RestoreLayoutFromStream.
        /// </summary>
        private void listaConfiguraciones_Click_1(Object sender, EventArgs e) {
            System.Windows.Forms.ToolStripMenuItem tmp = (System.Windows.Forms.ToolStripMenuItem)sender;
                if (tmp.Tag != null) {
                    // Clearing every check mark first, then checking only the loaded item, leaves
                    // at most one item checked in the drop-down.
                    foreach (System.Windows.Forms.ToolStripMenuItem ts in listaConfiguraciones.DropDownItems) {
                        ts.Checked = false;
                    }
                    if (tmp.Tag.ToString() != "") {
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taU =new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        TiendaDatos.UsuarioDS dsU = new TiendaDatos.UsuarioDS();
                        taU.FillByLogin(dsU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                        TiendaDatos.ConfiguracionRejillaDS DS_configuracion_rejilla = new TiendaDatos.ConfiguracionRejillaDS();
                        // int.Parse throws on a non-numeric Tag, and Rows[0] needs the
                        // configuration to exist. Either failure stops the handler before the
                        // layout or check marks change.
                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_configuracion_rejilla,int.Parse(tmp.Tag.ToString()));

                        // The stored layout is a byte array column, wrapped in a MemoryStream so
                        // the grid can read it.
                        System.IO.MemoryStream mem = new System.IO.MemoryStream((byte[])DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                        gridViewMaterial.RestoreLayoutFromStream(mem);
 
                        tmp.Checked = true;
                    }
                }
        }

        /// <summary>
        /// Same restore logic for the machinery grid, driven by the listaconfiguracionmaquinaria
        /// drop-down.
        /// </summary>
        private void listaConfiguraciones_Click_maquinaria(Object sender, EventArgs e) {
            System.Windows.Forms.ToolStripMenuItem tmp = (System.Windows.Forms.ToolStripMenuItem)sender;
                if (tmp.Tag != null) {
                    foreach (System.Windows.Forms.ToolStripMenuItem ts in listaconfiguracionmaquinaria.DropDownItems) {
                        ts.Checked = false;
                    }
                    if (tmp.Tag.ToString() != "") {
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        TiendaDatos.UsuarioDS dsU = new TiendaDatos.UsuarioDS();
                        taU.FillByLogin(dsU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                        TiendaDatos.ConfiguracionRejillaDS DS_configuracion_rejilla = new TiendaDatos.ConfiguracionRejillaDS();
                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_configuracion_rejilla, int.Parse(tmp.Tag.ToString()));

                        System.IO.MemoryStream mem = new System.IO.MemoryStream((byte[])DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                        gridViewMaquinaria.RestoreLayoutFromStream(mem);

                        tmp.Checked = true;
                    }
                }
        }

        /// <summary>
        /// Same restore logic for the labour grid, driven by listaConfiguracionesMano.
        /// </summary>
        private void listaConfiguraciones_Click_mano(Object sender, EventArgs e) {
            System.Windows.Forms.ToolStripMenuItem tmp = (System.Windows.Forms.ToolStripMenuItem)sender;
                if (tmp.Tag != null) {
                    foreach (System.Windows.Forms.ToolStripMenuItem ts in listaConfiguracionesMano.DropDownItems) {
                        ts.Checked = false;
                    }
                    if (tmp.Tag.ToString() != "") {
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        TiendaDatos.UsuarioDS dsU = new TiendaDatos.UsuarioDS();
                        taU.FillByLogin(dsU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                        TiendaDatos.ConfiguracionRejillaDS DS_configuracion_rejilla = new TiendaDatos.ConfiguracionRejillaDS();
                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_configuracion_rejilla, int.Parse(tmp.Tag.ToString()));

                        System.IO.MemoryStream mem = new System.IO.MemoryStream((byte[])DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                        gridViewManoObra.RestoreLayoutFromStream(mem);

                        tmp.Checked = true;
                    }
                }
        }

        /// <summary>
        /// Same restore logic for the expense grid, driven by listaConfiguracionesGasto.
        /// </summary>
        private void listaConfiguraciones_Click_gasto(Object sender, EventArgs e) {
            System.Windows.Forms.ToolStripMenuItem tmp = (System.Windows.Forms.ToolStripMenuItem)sender;
                if (tmp.Tag != null) {
                    foreach (System.Windows.Forms.ToolStripMenuItem ts in listaConfiguracionesGasto.DropDownItems) {
                        ts.Checked = false;
                    }
                    if (tmp.Tag.ToString() != "") {
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        TiendaDatos.UsuarioDS dsU = new TiendaDatos.UsuarioDS();
                        taU.FillByLogin(dsU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                        TiendaDatos.ConfiguracionRejillaDS DS_configuracion_rejilla = new TiendaDatos.ConfiguracionRejillaDS();
                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_configuracion_rejilla, int.Parse(tmp.Tag.ToString()));

                        System.IO.MemoryStream mem = new System.IO.MemoryStream((byte[])DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                        gridViewgasto.RestoreLayoutFromStream(mem);

                        tmp.Checked = true;
                    }
                }
        }

        /// <summary>
        /// Same restore logic for the third-party grid, driven by listaConfiguracionesTercero.
        /// </summary>
        private void listaConfiguraciones_Click_tercero(Object sender, EventArgs e) {
            System.Windows.Forms.ToolStripMenuItem tmp = (System.Windows.Forms.ToolStripMenuItem)sender;
                if (tmp.Tag != null) {
                    foreach (System.Windows.Forms.ToolStripMenuItem ts in listaConfiguracionesTercero.DropDownItems) {
                        ts.Checked = false;
                    }
                    if (tmp.Tag.ToString() != "") {
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        TiendaDatos.UsuarioDS dsU = new TiendaDatos.UsuarioDS();
                        taU.FillByLogin(dsU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                        TiendaDatos.ConfiguracionRejillaDS DS_configuracion_rejilla = new TiendaDatos.ConfiguracionRejillaDS();
                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_configuracion_rejilla, int.Parse(tmp.Tag.ToString()));

                        System.IO.MemoryStream mem = new System.IO.MemoryStream((byte[])DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                        gridViewTercero.RestoreLayoutFromStream(mem);

                        tmp.Checked = true;
                    }
                }
        }

        /// <summary>
        /// Same restore logic for the budget grid, driven by listaConfiguracionesPresupuestos.
        /// </summary>
        private void listaConfiguraciones_Click_presupuestos(Object sender, EventArgs e) {
            System.Windows.Forms.ToolStripMenuItem tmp = (System.Windows.Forms.ToolStripMenuItem)sender;
                if (tmp.Tag != null) {
                    foreach (System.Windows.Forms.ToolStripMenuItem ts in listaConfiguracionesPresupuestos.DropDownItems) {
                        ts.Checked = false;
                    }
                    if (tmp.Tag.ToString() != "") {
                        TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                        TiendaDatos.UsuarioDS dsU = new TiendaDatos.UsuarioDS();
                        taU.FillByLogin(dsU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                        TiendaDatos.ConfiguracionRejillaDS DS_configuracion_rejilla = new TiendaDatos.ConfiguracionRejillaDS();
                        TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_configuracion_rejilla, int.Parse(tmp.Tag.ToString()));

                        System.IO.MemoryStream mem = new System.IO.MemoryStream((byte[])DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_configuracion_rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                        gridViewpresupuestos.RestoreLayoutFromStream(mem);

                        tmp.Checked = true;
                    }
                }
        }

        /// <summary>
        /// Opens the DevExpress customization window of the material grid, where columns can be
        /// hidden or shown.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e) {
            this.gridViewMaterial.ShowCustomization();
        }

        /// <summary>
        /// Puts the material grid back to the default layout held in strmaterial while a progress
        /// form runs through HiloNuevoCN. FinalizarHilo(5000) is called on success and on error
        /// alike, so the progress form is closed on both paths.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e) {
            HiloNuevoCN hilo_1 = new HiloNuevoCN();
            hilo_1.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try {
                this.gridViewMaterial.RestoreLayoutFromStream(strmaterial);
                // Rewinds the shared stream after reading it. Without this, the next reset would
                // start at the end of the stream and have nothing to read.
                strmaterial.Seek(0, System.IO.SeekOrigin.Begin);

                hilo_1.FinalizarHilo(5000);
            }
            catch {
                hilo_1.FinalizarHilo(5000);
                // Any failure during the restore ends here, after the progress form is closed,
                // with a generic message.
                MessageBox.Show("error inexperado");
            }
        }

        private void exportarAExcellToolStripMenuItem_Click(object sender, EventArgs e) {
            FuncionesComponentes.ExportaExcel(gridControlMaterial, false, "", true);
        }

        /// <summary>
        /// Saves the labour grid layout and links the listaConfiguracionesMano drop-down to the
        /// labour restore handler.
        /// </summary>
        private void guardarVistaToolStripMenuItemMano_Click(object sender, EventArgs e) {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this,
                                                                      gridViewManoObra,
                                                                      listaConfiguracionesMano,
                                                                      new EventHandler(listaConfiguraciones_Click_mano), "");
        }

        private void personalizarVistaToolStripMenuItemMano_Click(object sender, EventArgs e) {
            this.gridViewManoObra.ShowCustomization();
        }

        /// <summary>
        /// Resets the labour grid from strmano, with the same progress-form handling and rewind as
        /// the material reset.
        /// </summary>
        private void desactivarVistaToolStripMenuItemMano_Click(object sender, EventArgs e) {
            HiloNuevoCN hilo_1 = new HiloNuevoCN();
            hilo_1.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try {
                this.gridViewManoObra.RestoreLayoutFromStream(strmano);
                // Rewinding keeps strmano readable for the next reset.
                strmano.Seek(0, System.IO.SeekOrigin.Begin);

                hilo_1.FinalizarHilo(5000);
            }
            catch {
                hilo_1.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Saves the expense grid layout and links listaConfiguracionesGasto to the expense restore
        /// handler.
        /// </summary>
        private void guardarVistaToolStripMenuItemGasto_Click(object sender, EventArgs e) {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this,
                                                                      gridViewgasto,
                                                                      listaConfiguracionesGasto,
                                                                      new EventHandler(listaConfiguraciones_Click_gasto), "");
        }

        private void personalizarVistaToolStripMenuItemGasto_Click(object sender, EventArgs e) {
            this.gridViewgasto.ShowCustomization();
        }

        /// <summary>
        /// Resets the expense grid from strgasto, with the same progress-form handling and rewind
        /// as the other resets.
        /// </summary>
        private void desactivarVistaToolStripMenuItemGasto_Click(object sender, EventArgs e) {
            HiloNuevoCN hilo_1 = new HiloNuevoCN();
            hilo_1.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try {
                this.gridViewgasto.RestoreLayoutFromStream(strgasto);
                // Rewinding keeps strgasto readable for the next reset.
                strgasto.Seek(0, System.IO.SeekOrigin.Begin);

                hilo_1.FinalizarHilo(5000);
            }
            catch {
                hilo_1.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// The collapse and expand handlers act on the grouped rows of the material, labour or
        /// expense grid.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e) {
            gridViewMaterial.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e) {
            gridViewMaterial.ExpandAllGroups();
        }

        private void contraerTodoToolStripMenuItem1_Click(object sender, EventArgs e) {
            gridViewManoObra.CollapseAllGroups();
        }
 
        private void expandirTodoToolStripMenuItem1_Click(object sender, EventArgs e) {
            gridViewManoObra.ExpandAllGroups();
        }

        private void expandirTodoToolStripMenuItem2_Click(object sender, EventArgs e) {
            gridViewgasto.ExpandAllGroups();
        }

        private void contraerTodoToolStripMenuItem2_Click(object sender, EventArgs e) {
            gridViewgasto.CollapseAllGroups();
        }

        /// <summary>
        /// Clears only the row selection of the material grid. Data is not changed.
        /// </summary>
        private void noSeleccionarNadaToolStripMenuItem_Click(object sender, EventArgs e) {
            gridViewMaterial.ClearSelection();
        }

        /// <summary>
        /// After confirmation, a fresh copy of the current material charge is loaded by its Id,
        /// marked as not fabricated and saved, and the materials grid is reloaded. The bound row is
        /// only used for its Id. Any exception ends the handler with no message.
        /// </summary>
        private void quitarMarcaDeFinalizadoToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if (MessageBox.Show("Si continuas se dará al elemento por no Fabricado ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    BusinessObjects.ErpObrCargosMateriales registro = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
                    BusinessObjects.ErpObrCargosMateriales cargo = new BusinessObjects.ErpObrCargosMateriales();

                    cargo.LoadByPrimaryKey(registro.Id.GetValueOrDefault());
                    cargo.Fabricado = false;
                    cargo.Save();

                    Recarga_Materiales(true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same load, change and save sequence, clearing PresupLineaFk so the material charge is no
        /// longer linked to a budget line.
        /// </summary>
        private void quitarAsociaciónConPresupuestoToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if (MessageBox.Show("Si continuas se quitará la asociación con el presupuesto. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    BusinessObjects.ErpObrCargosMateriales registro = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales.Current;
                    BusinessObjects.ErpObrCargosMateriales cargo = new BusinessObjects.ErpObrCargosMateriales();

                    cargo.LoadByPrimaryKey(registro.Id.GetValueOrDefault());
                    cargo.PresupLineaFk = null;
                    cargo.Save();

                    Recarga_Materiales(true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets a typed amount as the cost of the selected expense charge. Validate first commits
        /// pending edits in the form's controls. A cancelled input box (null) leaves without
        /// changes. Text that Convert.ToDecimal cannot read shows a message and leaves.
        /// </summary>
        private void definirCostoDelGastoSeleccionadoToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Validate();
                decimal hORA;
                hORA = 0;
                String sX1 = galriVik.Genericas.InputBox.showInputBox("Asignar Importe A Línea", "Introduzca el Importe a Asignar", "", 5, true, false, false, false);
                if (sX1 != null) {
                    try {
                        hORA = System.Convert.ToDecimal(sX1);
                    }
                    catch {
                        System.Windows.Forms.MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else {
                    return;
                }
                // Rounds to two decimals, with halves rounded away from zero. For example, 12.345
                // becomes 12.35 and -12.345 becomes -12.35.
                hORA = (Decimal)Math.Round(hORA, 2, MidpointRounding.AwayFromZero);

                BusinessObjects.ErpObrCargosGastos registro = (BusinessObjects.ErpObrCargosGastos)bs_Gastos.Current;
                BusinessObjects.ErpObras cab = (BusinessObjects.ErpObras)BsObras.Current;

                // The obra is reloaded by id and its planned expense figures are reset through
                // reinicia_previsto_Gasto before the charge cost changes.
                BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();
                obra.LoadByPrimaryKey(cab.ObraId.GetValueOrDefault());
                reinicia_previsto_Gasto(obra);

                BusinessObjects.ErpObrCargosGastos cargo = new BusinessObjects.ErpObrCargosGastos();
                cargo.LoadByPrimaryKey(registro.Id.GetValueOrDefault());
                cargo.Costo = hORA;
                // The realised figures are recalculated from the charge's Facturar flag (false
                // when null) before the charge is saved.
                refrescar_realizado_gasto_forzado(registro.Facturar.GetValueOrDefault(), cargo);
                cargo.Save();

                // Every row whose CargoFk equals this charge's Id gets the same amount as both
                // price and cost, and the rows are saved together. When no row matches, nothing is
                // saved here.
                BusinessObjects.ErpInmoCargosGastosCollection coll = new BusinessObjects.ErpInmoCargosGastosCollection();
                coll.Query.Where(coll.Query.CargoFk == registro.Id.GetValueOrDefault());
                if (coll.Query.Load()) {
                    foreach (BusinessObjects.ErpInmoCargosGastos rgsto in coll) {
                        rgsto.Precio = hORA;
                        rgsto.Costo = hORA;
                    }
                    coll.Save();
                }

                // Reloads the expense grid with false, unlike the reloads after a parts form,
                // which pass true.
                Recarga_Gastos(false);
            }
            catch { }
        }

        private void ultraTabControl3_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
        }

        /// <summary>
        /// Opens the focused work report as an existing record (bNuevo false), with -1 as the
        /// second constructor argument. ParteId.Value needs a non-null id. After the form closes,
        /// documents, economy data and the labour, machinery, material and expense grids are
        /// refreshed so they show any changes made in it.
        /// </summary>
        private void gridViewpartes_DoubleClick(object sender, EventArgs e) {
            try {
                BusinessObjects.ErpPartesAviso r_cab = (BusinessObjects.ErpPartesAviso)gridViewpartes.GetFocusedRow();
                
                galriVik.PartesAviso.frmFichaParteAviso f = new galriVik.PartesAviso.frmFichaParteAviso(r_cab.ParteId.Value, -1);
                f.bNuevo = false;
                f.ShowDialog(this);
                f.Dispose();

                refresca_documentos();
                refresca_economia();

                Recarga_ManoObra(true);
                Recarga_Maquinaria();
                Recarga_Materiales(true);
                Recarga_Gastos(true);
            }
            catch { }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e) {
            gridViewpartes.SelectAll();
        }

        /// <summary>
        /// Prints the selected work reports. The grid needs rows and at least one selected row,
        /// otherwise a message is shown.
        /// </summary>
        private void btnimp_Click(object sender, EventArgs e) {
            if (gridViewpartes.DataRowCount > 0 && gridViewpartes.SelectedRowsCount > 0) {
                List<int> registrosint = new List<int>();

                int[] rowHandles = gridViewpartes.GetSelectedRows();
                List<int> filasmarcadas = new List<int>();
                // obtener_hijos_grid fills filasmarcadas from the selected row handles. Those
                // handles are read next.
                galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(rowHandles, ref gridViewpartes, ref filasmarcadas);

                for (int i = 0; i < filasmarcadas.Count; i++) {
                    // Each report id is taken from the display text of colParteId and parsed as
                    // int.
                    registrosint.Add(int.Parse(gridViewpartes.GetRowCellDisplayText(filasmarcadas[i], colParteId)));
                }

                BusinessObjects.ErpPartesAvisoCollection col = new BusinessObjects.ErpPartesAvisoCollection();
                // Loads the report data for the collected ids, which becomes the data source of
                // the Parte_Aviso report. ImprimirInforme then shows that report under the name
                // "PartesAviso".
                col.CustomImprimirParteAvisos(registrosint);

                galriVik.Informes2.Obras.Parte_Aviso ltr = new Informes2.Obras.Parte_Aviso();
                ltr.DataSource = col;

                galriVik.Informes2.ImprimirInforme f = new Informes2.ImprimirInforme(ltr, "PartesAviso");
                f.ShowDialog();
                f.Dispose();
            }
            else {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Opens the charge review for id_obra. Only an OK result reloads every charge grid, the
        /// summary, documents and economy data, and the form is disposed on both paths.
        /// </summary>
        private void btnerevison_Click(object sender, EventArgs e) {
            FrmRevisionCargos revi = new FrmRevisionCargos(id_obra);
            if (revi.ShowDialog() == DialogResult.OK) {
                Recarga_ManoObra(true);
                Recarga_Maquinaria();
                Recarga_Gastos(true);
                Recarga_Materiales(true);
                Recarga_Terceros(true);
                refrescar_resumen();
                refresca_documentos();
                refresca_economia();
            }
            revi.Dispose();
        }

        /// <summary>
        /// Works only while the apartado combo is enabled, and opens the apartado list with
        /// no_nuevo set. If setting the returned apartado fails, the apartados are reloaded with
        /// Carga_Apartados and the value is set again, so an apartado missing from the combo's
        /// current list can still be selected.
        /// </summary>
        private void btnbotonapartado_Click(object sender, EventArgs e) {
            if (comboBoxApartados.Enabled) {
                FrmListadoApartado apar = new FrmListadoApartado(id_obra);
                apar.no_nuevo = true;
                if (apar.ShowDialog() == DialogResult.OK) {
                    try {
                        comboBoxApartados.SelectedValue = apar.seleccionado;
                    }
                    catch {
                        Carga_Apartados();
                        comboBoxApartados.SelectedValue = apar.seleccionado;
                    }
                }
                apar.Dispose();
            }
        }

        

        /// <summary>
        /// Checks that the days text reads as a decimal. The parsed value is discarded. Any text
        /// that fails, empty text included, is replaced by "0", and BsObras.EndEdit commits the
        /// pending edit on the obra binding.
        /// </summary>
        private void editdias_Validating(object sender, CancelEventArgs e) {
            try {
                decimal.Parse(editdias.Text);
            }
            catch {
                editdias.Text = "0";
                BsObras.EndEdit();
            }
        }
         
    }
}
