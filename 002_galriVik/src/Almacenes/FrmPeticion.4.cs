/*
 * Partial code of the FrmPeticion form that decides what the current user may do with the loaded
 * peticion, loads its header and lines, and handles the grid layout and keyboard shortcuts.
 * FrmPeticion_Load first copies the grid's layout into the shared stream str, then applies the
 * saved configurations, then calls modo. modo enables buttons, editors and the four quantity
 * columns according to the peticion's dates and the current dependiente's responsibilities, and
 * records the outcome in rol. It finishes by calling recarga_cabecera and then recarga. Because
 * recarga_cabecera can call bloquea_todo for cancelled or finished peticiones, that lock always
 * wins over what modo set. The generate button saves, generates movements and calls modo again to
 * refresh the permissions.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using galriVik.Genericas;
using TiendaComun;
using BusinessObjects;
using System.IO;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Collections.Generic;

namespace galriVik.Almacenes
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmPeticion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Applies the permission rules to the controls. When modo_nuevo is 1, header fields and
        /// line editing are open and only the requested quantity column is editable. Otherwise
        /// everything is first switched off, and then up to five independent checks may re-enable
        /// parts. A later matching check overrides an earlier one, so rol keeps the value of the
        /// last match. For example, a creator who is also department responsible on an unvalidated
        /// peticion passes the first two checks and ends with rol 1.
        /// </summary>
        private void modo()
        {
            if (modo_nuevo == 1)
            {
                bPlantilla.Enabled = false;
                btnvalida.Enabled = false;
                btncancela.Enabled = false;
                BtnGeneraObra.Enabled = false;
                añadirAComparaToolStripMenuItem.Enabled = false;
                quitarDeCestaDeCompraToolStripMenuItem.Enabled = false;
                edtdepar.Enabled = true;
                edtalmorigen.Enabled = true;
                editalmdestino.Enabled = true;
                editobservacion.Enabled = true;
                comboBoxTipo.Enabled = true;
                bNuevoDetalle.Enabled = true;
                bEliminarDetalle.Enabled = true;
                btngeneratodo.Enabled = false;
                btnmovtrasito.Enabled = false;
                btnentregado.Enabled = false;
                btnresolver.Enabled = false;
                colPeticionLineaCantidad.OptionsColumn.AllowEdit = true;
                colPeticionLineaCantidad.OptionsColumn.AllowFocus = true;
                colPeticionLineaCantidad.OptionsColumn.ReadOnly = false;
                colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = false;
                colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = false;
                colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = true;
                colcantgenera.OptionsColumn.AllowEdit = false;
                colcantgenera.OptionsColumn.AllowFocus = false;
                colcantgenera.OptionsColumn.ReadOnly = true;
                colcantentrega.OptionsColumn.AllowEdit = false;
                colcantentrega.OptionsColumn.AllowFocus = false;
                colcantentrega.OptionsColumn.ReadOnly = true;
                // In new mode, tCodAlmacen and paneltraspaso are not touched here, so they keep
                // whatever state they already had.
                rol = 0;
            }
            else
            {

                tCodAlmacen.Enabled = false;
                edtdepar.Enabled = false;
                edtalmorigen.Enabled = false;
                editalmdestino.Enabled = false;
                editobservacion.Enabled = false;
                comboBoxTipo.Enabled = false;
                paneltraspaso.Enabled = false;
                bPlantilla.Enabled = false;
                btnvalida.Enabled = false;
                btncancela.Enabled = false;
                BtnGeneraObra.Enabled = false;
                btngeneratodo.Enabled = false;
                bNuevoDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                btnmovtrasito.Enabled = false;
                btnentregado.Enabled = false;
                btnresolver.Enabled = false;
                añadirAComparaToolStripMenuItem.Enabled = false;
                quitarDeCestaDeCompraToolStripMenuItem.Enabled = false;
                // Resolves the logged-in dependiente by its code mainSGI.DependActual. If no row
                // matches, IdDependiente is null and departamento_id falls back to 0 for every
                // check below.
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                d.Query.Load();
                int departamento_id = d.IdDependiente ?? 0;

                // Baseline for an existing peticion: all four quantity columns are read-only. The
                // checks below reopen only the column that belongs to the matching role.
                colPeticionLineaCantidad.OptionsColumn.AllowEdit = false;
                colPeticionLineaCantidad.OptionsColumn.AllowFocus = false;
                colPeticionLineaCantidad.OptionsColumn.ReadOnly = true;
                colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = false;
                colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = false;
                colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = true;
                colcantgenera.OptionsColumn.AllowEdit = false;
                colcantgenera.OptionsColumn.AllowFocus = false;
                colcantgenera.OptionsColumn.ReadOnly = true;
                colcantentrega.OptionsColumn.AllowEdit = false;
                colcantentrega.OptionsColumn.AllowFocus = false;
                colcantentrega.OptionsColumn.ReadOnly = true;
                //soy el creador de la petición y aun no se ha validado
                if (peticion.PeticionDependienteFk == departamento_id && !peticion.PeticionFechaValida.HasValue)
                {
                    // Creator of a peticion that is not yet validated: may still change requested
                    // quantities and add or remove lines, but cannot validate or generate.
                    bPlantilla.Enabled = false;
                    btnvalida.Enabled = false;
                    btngeneratodo.Enabled = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowEdit = true;
                    colPeticionLineaCantidad.OptionsColumn.AllowFocus = true;
                    colPeticionLineaCantidad.OptionsColumn.ReadOnly = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = true;
                    colcantgenera.OptionsColumn.AllowEdit = false;
                    colcantgenera.OptionsColumn.AllowFocus = false;
                    colcantgenera.OptionsColumn.ReadOnly = true;
                    colcantentrega.OptionsColumn.AllowEdit = false;
                    colcantentrega.OptionsColumn.AllowFocus = false;
                    colcantentrega.OptionsColumn.ReadOnly = true;
                    bNuevoDetalle.Enabled = true;
                    bEliminarDetalle.Enabled = true;
                    rol = 0;
                }

                // Validation step: with no validation date and the current dependiente responsible
                // for the requesting department, only the validated quantity column becomes
                // editable. This also enables the two basket menu items.
                if (peticion.PeticionFechaValida == null && DependientesCN.Es_Responsable_departamento(peticion.PeticionDepartamentoSolicitud.GetValueOrDefault(),departamento_id, peticion.PeticionAlmOrigen))//depart responsable 
                {
                    bPlantilla.Enabled = true;
                    btnvalida.Enabled = true;
                    btncancela.Enabled = true;
                    BtnGeneraObra.Enabled = false;
                    btngeneratodo.Enabled = false;
                    paneltransitorio.Enabled = false;
                    edtalmtransitorio.Enabled = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidad.OptionsColumn.ReadOnly = true;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = true;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = true;
                    colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = false;
                    colcantgenera.OptionsColumn.AllowEdit = false;
                    colcantgenera.OptionsColumn.AllowFocus = false;
                    colcantgenera.OptionsColumn.ReadOnly = true;
                    colcantentrega.OptionsColumn.AllowEdit = false;
                    colcantentrega.OptionsColumn.AllowFocus = false;
                    colcantentrega.OptionsColumn.ReadOnly = true;
                    bNuevoDetalle.Enabled = true;
                    bEliminarDetalle.Enabled = true;
                    añadirAComparaToolStripMenuItem.Enabled = true;
                    quitarDeCestaDeCompraToolStripMenuItem.Enabled = true;
                    rol = 1;
                }

                // Generation step: once validated, the origin warehouse's responsible can edit the
                // quantity to generate and use the traspaso and transitorio panels. When the
                // transitorio panel is visible, the transit movement button replaces
                // BtnGeneraObra.
                if (peticion.PeticionFechaValida != null && DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen,departamento_id)) //almacen origen, para generar petición
                {
                    bPlantilla.Enabled = true;
                    btnvalida.Enabled = false;
                    btncancela.Enabled = true;
                    BtnGeneraObra.Enabled = true;
                    btngeneratodo.Enabled = true;
                    paneltraspaso.Enabled = true;
                    paneltransitorio.Enabled = true;
                    edtalmtransitorio.Enabled = true;
                    edtalmorigen.Enabled = false;
                    editalmdestino.Enabled = false;
                    // Puts the cursor in the transit warehouse field, since that is the next input
                    // this role needs.
                    edtalmtransitorio.Focus();
                    colPeticionLineaCantidad.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidad.OptionsColumn.ReadOnly = true;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = true;
                    colcantgenera.OptionsColumn.AllowEdit = true;
                    colcantgenera.OptionsColumn.AllowFocus = true;
                    colcantgenera.OptionsColumn.ReadOnly = false;
                    bNuevoDetalle.Enabled = true;
                    bEliminarDetalle.Enabled = true;
                    colcantentrega.OptionsColumn.AllowEdit = false;
                    colcantentrega.OptionsColumn.AllowFocus = false;
                    colcantentrega.OptionsColumn.ReadOnly = true;
                    if (paneltransitorio.Visible)
                    {
                        BtnGeneraObra.Enabled = false;
                        btnmovtrasito.Enabled = true;
                    }
                    rol = 2;
                }

                // Once a generation date exists, line editing and generation are closed for every
                // role. colcantentrega is not set here, so it stays read-only from the baseline
                // unless the next check reopens it.
                if (peticion.PeticionFechaGenera != null) //el almacen ha generado, el departamento puede entregar
                {
                    bPlantilla.Enabled = false;
                    btnvalida.Enabled = false;
                    btncancela.Enabled = false;
                    bNuevoDetalle.Enabled = false;
                    BtnGeneraObra.Enabled = false;
                    btngeneratodo.Enabled = false;
                    paneltransitorio.Enabled = false;
                    edtalmtransitorio.Enabled = false;
                    bEliminarDetalle.Enabled = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidad.OptionsColumn.ReadOnly = true;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = true;
                    colcantgenera.OptionsColumn.AllowEdit = false;
                    colcantgenera.OptionsColumn.AllowFocus = false;
                    colcantgenera.OptionsColumn.ReadOnly = true;
                    BtnGeneraObra.Enabled = false;
                    btnmovtrasito.Enabled = false;
                    rol = 3;
                }

                // Delivery step in transit mode: after generation, the destination warehouse's
                // responsible or the creator may enter delivered quantities and use the delivered
                // and resolve buttons. It sets the same rol 3 as the previous check.
                if (peticion.PeticionFechaGenera != null && paneltransitorio.Visible && (DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmDestino, departamento_id) || peticion.PeticionDependienteFk == departamento_id))    
                {                    
                    bPlantilla.Enabled = false;
                    btnvalida.Enabled = false;
                    btncancela.Enabled = false;
                    bNuevoDetalle.Enabled = false;
                    BtnGeneraObra.Enabled = false;
                    btngeneratodo.Enabled = false;
                    btnentregado.Enabled = true;
                    paneltransitorio.Enabled = false;
                    edtalmtransitorio.Enabled = false;
                    bEliminarDetalle.Enabled = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidad.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidad.OptionsColumn.ReadOnly = true;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = false;
                    colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = true;
                    colcantgenera.OptionsColumn.AllowEdit = false;
                    colcantgenera.OptionsColumn.AllowFocus = false;
                    colcantgenera.OptionsColumn.ReadOnly = true;
                    colcantentrega.OptionsColumn.AllowEdit = true;
                    colcantentrega.OptionsColumn.AllowFocus = true;
                    colcantentrega.OptionsColumn.ReadOnly = false;
                    BtnGeneraObra.Enabled = false;
                    btnmovtrasito.Enabled = false;
                    btnresolver.Enabled = true;
                    rol = 3;
                }
            }


            // The header reload must come after the role checks, because a cancelled (2) or
            // finished (3) state calls bloquea_todo and overrides the permissions set above. The
            // lines are reloaded last.
            recarga_cabecera();
            recarga();
        }

        /// <summary>
        /// Fills comboBoxTipo with the regularization types whose TipoRegularizacionInventario is
        /// not true and selects the first one. When primero is true and at least one type loaded,
        /// the first type's id (or 0 if null) is written into the peticion's movement type.
        /// </summary>
        private void Inicializar_Combo_Tipos(bool primero = false)
        {
            // iniciando is true only while the combo is being bound and its first item selected,
            // so code that reads the flag can tell these changes come from loading.
            iniciando = true;
            ErpTipoRegularizacionCollection tiporegularizacion = new ErpTipoRegularizacionCollection();

            tiporegularizacion.Query.Where(tiporegularizacion.Query.TipoRegularizacionInventario.NotEqual(true));
            // If Load finds no rows, the combo keeps its previous data source and selection.
            if (tiporegularizacion.Query.Load())
            {
                comboBoxTipo.DataSource = tiporegularizacion;
                comboBoxTipo.DisplayMember = "TipoRegularizacionNombre";
                comboBoxTipo.ValueMember = "TipoRegularizacionId";
                comboBoxTipo.SelectedIndex = 0;
            }
            iniciando = false;
            if (primero && tiporegularizacion.Count > 0)
            {
                peticion.PeticionTipoMovFk = tiporegularizacion[0].TipoRegularizacionId ?? 0;
            }

        }

        /// <summary>
        /// Form start-up. The order matters: the grid layout is captured before any saved
        /// configuration is applied, so str holds the designer layout used later by
        /// desactivarVistaToolStripMenuItem_Click.
        /// </summary>
        private void FrmPeticion_Load(object sender, EventArgs e)
        {
            //Layout de la grid en un stream
            this.gridView1.SaveLayoutToStream(str);
            // Rewinds the stream so the first RestoreLayoutFromStream reads the layout from its
            // start.
            str.Seek(0, SeekOrigin.Begin);

            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1),"");
            // Applies the configuration marked as default, if any, using the same click handler as
            // the list entries.
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            modo();
        }

        /// <summary>
        /// Reloads the grid lines of the current peticion. QueryReset clears earlier conditions so
        /// the filter does not accumulate across calls. An unsaved peticion with a null id filters
        /// on 0.
        /// </summary>
        void recarga()
        {
            erpVistaPeticionesLineasCollection1.QueryReset();
            erpVistaPeticionesLineasCollection1.Query.Where(erpVistaPeticionesLineasCollection1.Query.PeticionLineaPetFk.Equal(peticion.PeticionId ?? 0));
            erpVistaPeticionesLineasCollection1.Query.Load();
            // Refreshes the bound grid values without signalling a schema change.
            bindingSource2.ResetBindings(false);
        }

        /// <summary>
        /// Copies header data of the peticion into the read-only display fields and applies the
        /// state lock. It makes several separate lookups: the movement type, up to three
        /// dependientes and the department.
        /// </summary>
        private void recarga_cabecera()
        {
            ErpTipoRegularizacion tMov = new ErpTipoRegularizacion();
            // Movement type used for the document code prefix; a null type is looked up as id 0.
            tMov.LoadByPrimaryKey(peticion.PeticionTipoMovFk ?? 0);

            // tipo de documento
            if (peticion.PeticionNumDoc != null)
            {
                // Builds "code - number / year". For example, type code X, document number 15 and
                // a generation date in year Y give "X - 15 / Y". If PeticionFechaGenera is null,
                // GetValueOrDefault yields DateTime.MinValue, so the year shown is 1.
                editdoc.Text = tMov.TipoRegularizacionCodigo.ToString() + " - " + peticion.PeticionNumDoc.GetValueOrDefault().ToString() + " / " + peticion.PeticionFechaGenera.GetValueOrDefault().Year.ToString();
            }
            // estado del documento
            switch (peticion.PeticionEstado.GetValueOrDefault())
            {
                // A null state is treated as 0. Values outside 0 to 4 leave editestado unchanged.
                case 0:
                    editestado.Text = "No Revisado";
                    break;
                case 1:
                    editestado.Text = "Revisado";
                    break;
                case 2:
                    editestado.Text = "Cancelado";
                    // Cancelled and finished peticiones are locked completely, whatever modo
                    // enabled before.
                    bloquea_todo();
                    break;
                case 3:
                    editestado.Text = "Finalizado";
                    bloquea_todo();
                    break;
                case 4:
                    editestado.Text = "En Tránsito";
                    break;
                default:
                    break;
            }
            //almacen origen
            edtinomalmor.Text = AlmacenCN.AlmacenToString(peticion.PeticionAlmOrigen);
            tAlmacen.Text = AlmacenCN.AlmacenToString(peticion.PeticionAlmOrigen);
            // Calls the destination and transit validating handlers directly so their name fields
            // are refreshed. The Cancel result of these fresh event args is not read.
            editalmdestino_Validating(this, new CancelEventArgs());
            edtalmtransitorio_Validating(this, new CancelEventArgs());
            //agente que pide
            if (peticion.PeticionDependienteFk != null) 
            {
                // Each agent block runs only when its foreign key is set, so fields for steps not
                // yet done keep their current text.
                ErpDependientes d = new ErpDependientes();
                d.LoadByPrimaryKey(peticion.PeticionDependienteFk.GetValueOrDefault());
                editcoddep.Text = d.Codigo.GetValueOrDefault().ToString();
                tAgente.Text = d.Nombre;
            }
            //agente que valida, resuelve y manda
            if (peticion.PeticionDependienteValidaFk != null)
            {
                ErpDependientes d = new ErpDependientes();
                d.LoadByPrimaryKey(peticion.PeticionDependienteValidaFk.GetValueOrDefault());
                editdepres.Text = d.Codigo.GetValueOrDefault().ToString();
                textBox1.Text = d.Nombre;
            }
            //agente que genera la salida de almacén
            if (peticion.PeticionDependienteGeneraFk != null)
            {
                ErpDependientes d = new ErpDependientes();
                d.LoadByPrimaryKey(peticion.PeticionDependienteGeneraFk.GetValueOrDefault());
                edtdepalm.Text = d.Codigo.GetValueOrDefault().ToString();
                editnomalm.Text = d.Nombre;
            }

            if (peticion.PeticionDepartamentoSolicitud != null)//departamento que pide
            {
                // Shows the requesting department's code and name in edtdepar and edtnombredep.
                ErpDepartamentos dep = new ErpDepartamentos();
                dep.LoadByPrimaryKey(peticion.PeticionDepartamentoSolicitud.GetValueOrDefault());
                edtdepar.Text = dep.Codigo;
                edtnombredep.Text = dep.Nombre;
            }
        }

        /// <summary>
        /// Disables every action button, header editor and quantity column, including bGuardar,
        /// which modo does not re-enable. tCodAlmacen and paneltraspaso are not changed here.
        /// </summary>
        private void bloquea_todo()
        {
            bPlantilla.Enabled = false;
            btnvalida.Enabled = false;
            btncancela.Enabled = false;
            BtnGeneraObra.Enabled = false;
            paneltransitorio.Enabled = false;
            edtalmtransitorio.Enabled = false;
            edtdepar.Enabled = false;
            edtalmorigen.Enabled = false;
            editalmdestino.Enabled = false;
            editobservacion.Enabled = false;
            comboBoxTipo.Enabled = false;
            bNuevoDetalle.Enabled = false;
            bEliminarDetalle.Enabled = false;
            bGuardar.Enabled = false;
            btngeneratodo.Enabled = false;
            añadirAComparaToolStripMenuItem.Enabled = false;
            quitarDeCestaDeCompraToolStripMenuItem.Enabled = false;
            btnmovtrasito.Enabled = false;
            btnresolver.Enabled = false;
            btnentregado.Enabled = false;
            colPeticionLineaCantidad.OptionsColumn.AllowEdit = false;
            colPeticionLineaCantidad.OptionsColumn.AllowFocus = false;
            colPeticionLineaCantidad.OptionsColumn.ReadOnly = true;
            colPeticionLineaCantidadValidada.OptionsColumn.AllowEdit = false;
            colPeticionLineaCantidadValidada.OptionsColumn.AllowFocus = false;
            colPeticionLineaCantidadValidada.OptionsColumn.ReadOnly = true;
            colcantgenera.OptionsColumn.AllowEdit = false;
            colcantgenera.OptionsColumn.AllowFocus = false;
            colcantgenera.OptionsColumn.ReadOnly = true;
            colcantentrega.OptionsColumn.AllowEdit = false;
            colcantentrega.OptionsColumn.AllowFocus = false;
            colcantentrega.OptionsColumn.ReadOnly = true;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {

        }

        private void btnglobales_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Generates warehouse movements for the peticion after form validation passes and the user
        /// confirms.
        /// </summary>
        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {
            // Validate returns false when a control's Validating handler cancels, for example an
            // unknown warehouse code, and then nothing is saved.
            if (!Validate())
                return;
            if (mbox.msgbox("¿Desea Generar los Movimientos de Almacén Correspondientes?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // EndEdit on both binding sources pushes pending header and line edits into the
                // bound objects before guardar_todo saves them. Without it, the value being typed
                // could be lost.
                bindingSource1.EndEdit();
                bindingSource2.EndEdit();
                guardar_todo();
                if (genera_movimientos())
                {
                    mbox.msgbox("Operación Realizada con Éxito", false);
                    btnpeticionesnoresueltas_Click(sender, new EventArgs());
                }
                // modo runs whether or not generation succeeded, so the controls reflect whatever
                // dates and state the peticion now has.
                modo();
            }
        }

        /// <summary>
        /// Validates the origin warehouse code typed in tCodAlmacen. Empty text clears all origin
        /// fields and lets focus leave. The code "-1" is rejected with a message, the fields are
        /// cleared and focus is kept. Any other code must exist, in which case its name fills both
        /// name fields and the binding is committed.
        /// </summary>
        private void tCodAlmacen_Validating(object sender, CancelEventArgs e)
        {
            // Whitespace-only text is not caught by this test; it reaches ExisteCodigo as an empty
            // string after Trim.
            if (tCodAlmacen.Text != "")
            {
                if (tCodAlmacen.Text.Trim() != "-1")
                {
                    string nombre = "";
                    // An unknown code cancels validation, keeping focus in the field and leaving
                    // the other fields as they were.
                    e.Cancel = !AlmacenCN.ExisteCodigo(tCodAlmacen.Text.Trim(), out nombre);
                    if (!e.Cancel)
                    {
                        edtalmorigen.Text = tCodAlmacen.Text.Trim();
                        tAlmacen.Text = nombre;
                        edtinomalmor.Text = nombre;
                        bindingSource1.EndEdit();
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    tCodAlmacen.Text = "";
                    edtalmorigen.Text = "";
                    edtinomalmor.Text = "";
                    tAlmacen.Text = "";
                    bindingSource1.EndEdit();
                    e.Cancel = true;
                }
            }
            else
            {
                tCodAlmacen.Text = "";
                edtalmorigen.Text = "";
                edtinomalmor.Text = "";
                tAlmacen.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Opens the warehouse selector when the search key KeyData.tbusca is released. An empty
        /// result means nothing was chosen, and the current text is kept.
        /// </summary>
        private void tCodAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (KeyData.tbusca))
            {
                string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                if (codigo != "")
                {
                    tCodAlmacen.Text = codigo;
                }
            }
        }

        /// <summary>
        /// Form-level keyboard handling. Down and Return call mcontrol(1) and Up calls
        /// mcontrol(-1); Escape closes the form. Each check is a separate if, not an else-if.
        /// </summary>
        private void FrmPeticion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Escape)
                Close();
            // The save, new-line and delete-line shortcuts only fire when the matching button is
            // enabled, so the keyboard follows the same permissions set by modo and bloquea_todo.
            // The save key is ignored while Control is held.
            if (e.KeyCode == KeyData.tguarda && !e.Control && bGuardar.Enabled)
            {
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tnuevo && bNuevoDetalle.Enabled)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.telimina && bEliminarDetalle.Enabled)
            {
                e.Handled = true;
                bEliminarDetalle_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Asks for a comment and writes it to the line currently selected in bindingSource2,
        /// replacing any previous comment. An empty answer is stored as an empty comment.
        /// </summary>
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpVistaPeticionesLineas vistalinea = (ErpVistaPeticionesLineas)bindingSource2.Current;
            string comentario = InputBox.showInputBox("Modificar Comentario", "Introduzca comentario", "", 250, false, false, false, false);
            vistalinea.PeticionLineaComentario = comentario;
            // Refreshes the grid so the new comment is shown; the change is only held in the bound
            // line object.
            bindingSource2.ResetBindings(false);
        }

        private void bExcel_Click(object sender, EventArgs e)
        { 
            // Exports the contents of gridControl to Excel through
            // FuncionesComponentes.ExportaExcel.
            FuncionesComponentes.ExportaExcel(gridControl, false, "", true);
        }

        private void tCodAlmacen_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Maximizes the form and records the form name with the user id through DBHelperBusiness.
        /// FrmPeticion_Shown passes the same user id to maximiza_ventana.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns the form to normal size and removes the form name and user id record that
            // the maximize option inserted.
            WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void FrmPeticion_Shown(object sender, EventArgs e)
        {
            // Runs when the form is first shown, after the layout and permission work done in
            // FrmPeticion_Load.
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout as a named configuration. It passes the same list and
            // click handler used at load, so the new entry can be picked from
            // listaConfiguraciones.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1),"");
        }


        /// <summary>
        /// Opens the grid column chooser. When gallaza.cfg exists, only the responsible of the
        /// origin warehouse may do this, and nothing happens while the origin is null. Without that
        /// file, any user may open it.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Funciones_Estandar.existe_cfg("gallaza.cfg"))
            {
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                d.Query.Load();
                int dependiente_actual = d.IdDependiente ?? 0;
                if(peticion.PeticionAlmOrigen != null)
                    {
                    if (DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen, dependiente_actual))
                        gridView1.ShowCustomization();
                }
            }
            else
                gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout captured in str at load, under the same gallaza.cfg permission rule
        /// as personalizarVistaToolStripMenuItem_Click.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Funciones_Estandar.existe_cfg("gallaza.cfg"))
            {
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                d.Query.Load();
                int dependiente_actual = d.IdDependiente ?? 0;
                if (peticion.PeticionAlmOrigen != null)
                {
                    if (DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen, dependiente_actual))
                    {
                        HiloNuevoCN h = new HiloNuevoCN();
                        // Shows a progress form through HiloNuevoCN while the layout is restored.
                        // FinalizarHilo is called on both the success and the error path, so the
                        // progress form is always told to finish.
                        h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
                        try
                        {
                            this.gridView1.RestoreLayoutFromStream(str);
                            // Rewinds str after each restore so the default layout can be restored
                            // again later.
                            str.Seek(0, SeekOrigin.Begin);
                            h.FinalizarHilo(5000);
                        }
                        catch
                        {
                            h.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado");
                        }
                    }
                }
            }
            else
            {
                // Same restore sequence for installations without gallaza.cfg, where no permission
                // check is made.
                HiloNuevoCN h = new HiloNuevoCN();
                h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
                try
                {
                    this.gridView1.RestoreLayoutFromStream(str);
                    str.Seek(0, SeekOrigin.Begin);
                    h.FinalizarHilo(5000);
                }
                catch
                {
                    h.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado");
                }
            }
        }
    }

    
}
