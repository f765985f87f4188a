/*
 * Event handlers for a warehouse request form, split across partial class files, that edit a
 * request header (bindingSource1) and its lines (bindingSource2,
 * erpVistaPeticionesLineasCollection1). The handlers restore saved grid layouts and show or hide
 * transfer panels according to the movement type. They also check typed warehouse and department
 * codes against the database. The validate, cancel, template and generate buttons change the
 * request state and line quantities in memory. Only the validate and cancel paths persist them, by
 * calling guardar_todo and then modo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using galriVik.Almacenes;

namespace galriVik.Almacenes
{
    public partial class FrmPeticion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Each menu item's Tag holds a grid configuration key. All items are unchecked first, so
        /// at most one stays checked. An empty Tag leaves everything unchecked and loads nothing.
        /// Otherwise the stored layout bytes are read from the first returned row and applied to
        /// gridView1, so the key must match an existing configuration.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            if (tsm.Tag != null)
            {
                foreach (ToolStripMenuItem tsm_dep in listaConfiguraciones.DropDownItems){ tsm_dep.Checked = false;   }

                if (tsm.Tag.ToString() != "")
                {                   
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS configuracion_rejillaDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion_rejillaDS, int.Parse(tsm.Tag.ToString()));

                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])configuracion_rejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion_rejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(ms);

                   // The same key is loaded a second time through the entity, because row height
                   // and footer height are not part of the restored layout. Both are set to the
                   // single ConfiguracionRejillaRow value.
                   ErpConfiguracionRejilla configurancion_rejilla = new ErpConfiguracionRejilla();
                    if (configurancion_rejilla.LoadByPrimaryKey(int.Parse(tsm.Tag.ToString())))
                        {                            
                            //Recuperamos los datos que no se recuperan con el Layaout
                            if (configurancion_rejilla.ConfiguracionRejillaRow != null)
                            { 
                                gridView1.RowHeight= configurancion_rejilla.ConfiguracionRejillaRow.Value;
                                gridView1.FooterPanelHeight= configurancion_rejilla.ConfiguracionRejillaRow.Value;
                            }
                        }
                        
                     tsm.Checked = true;
                }
            }
            

        }

        /// <summary>
        /// Skipped while the form is initializing. Otherwise EndEdit first pushes the combo value
        /// into the current request, so PeticionTipoMovFk reflects the new selection before the
        /// movement type is looked up.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.iniciando == false)
            {
                bindingSource1.EndEdit();
                ErpPeticionAlmacen pet = (ErpPeticionAlmacen)bindingSource1.Current;

                ErpTipoRegularizacion tr = new ErpTipoRegularizacion();
                if (tr.LoadByPrimaryKey(pet.PeticionTipoMovFk.GetValueOrDefault()))
                {
                    // Movement types 2 and 4 show the transfer panel. Only type 4 also shows the
                    // transit panel and the delivered-quantity column. For example, type 2 shows
                    // just paneltraspaso, while type 4 shows both panels and colcantentrega.
                    if ((tr.TipoRegularizacionMov == 2)|| (tr.TipoRegularizacionMov == 4))
                    {
                        this.paneltraspaso.Visible = true;
                        if (tr.TipoRegularizacionMov == 4)
                        {
                            this.paneltransitorio.Visible = true;
                            this.colcantentrega.Visible = true;
                        }
                        else 
                        {
                            this.paneltransitorio.Visible = false;
                            this.colcantentrega.Visible = false;
                        }
                        bindingSource1.ResetBindings(false);
                        edtalmorigen.Focus();
                    }
                    else
                    {
                        // For any other type, the destination and transit warehouses are cleared
                        // on peticion and in their name boxes. A request that switches away from a
                        // transfer type therefore keeps no stale warehouses.
                        this.paneltraspaso.Visible = false;
                        this.paneltransitorio.Visible = false;
                        this.peticion.PeticionAlmDestino = null;
                        this.peticion.PeticionAlmTransitorio = null;
                        this.colcantentrega.Visible = false;
                        edtinomalmdes.Text = "";
                        editnomtransitorio.Text = "";

                        bindingSource1.ResetBindings(false);
                    }
                }

            }
        }

        /// <summary>
        /// Validation of the origin warehouse code. An empty box is accepted and clears the origin
        /// name fields. The code "-1" is reserved: it shows a message, clears everything and
        /// cancels so focus stays. Any other code cancels when AlmacenCN.ExisteCodigo reports it
        /// unknown.
        /// </summary>
        private void edtalmorigen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtalmorigen.Text != "")
            {
                if (edtalmorigen.Text.Trim() != "-1")
                {
                    string nombre = "";
                    e.Cancel = !AlmacenCN.ExisteCodigo(edtalmorigen.Text.Trim(), out nombre);
                    if (!e.Cancel)
                    {
                        // On a valid code, the name returned by ExisteCodigo is copied into both
                        // name displays and the code into tCodAlmacen. EndEdit then commits the
                        // bound value.
                        tCodAlmacen.Text = edtalmorigen.Text;
                        edtinomalmor.Text = nombre;
                        tAlmacen.Text = nombre;
                        bindingSource1.EndEdit();
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    edtalmorigen.Text = "";
                    tCodAlmacen.Text = "";
                    tAlmacen.Text = "";
                    edtinomalmor.Text = "";
                    bindingSource1.EndEdit();
                    e.Cancel = true;
                }

            }
            else
            {
                edtinomalmor.Text = "";
                tCodAlmacen.Text = "";
                tAlmacen.Text = "";
                e.Cancel = false;
            }

        }

        private void editalmdestino_Validated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same rules as the origin check, but only the destination name box is updated. Unlike the
        /// origin check, an empty code does not clear edtinomalmdes.
        /// </summary>
        private void editalmdestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (editalmdestino.Text != "")
            {
                if (editalmdestino.Text.Trim() != "-1")
                {
                    string nombre = "";
                    e.Cancel = !AlmacenCN.ExisteCodigo(editalmdestino.Text.Trim(), out nombre);
                    if (!e.Cancel)
                    {
                        edtinomalmdes.Text = nombre;
                        bindingSource1.EndEdit();
                    }
                }
                else
                {
                   mbox.msgbox("Almacén Reservado", true);
                    editalmdestino.Text = "";
                    bindingSource1.EndEdit();
                    e.Cancel = true;
                }

            }
            else
            {
                e.Cancel = false;
            }

        }

        /// <summary>
        /// Validate() runs the pending Validating handlers, so a rejected warehouse or department
        /// code stops the action before the confirmation prompt.
        /// </summary>
        private void btnvalida_Click(object sender, System.EventArgs e)
        {
            if (!Validate()) return;
            if (mbox.msgbox("¿Desea validar la Petición?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false)==DialogResult.Yes)
            {
                bindingSource1.EndEdit();
                bindingSource2.EndEdit();
                
                // The current employee is looked up by code (mainSGI.DependActual).
                // GetValueOrDefault stores 0 when no match is found. State and validator are set
                // before guardar_todo so that they are saved with the lines.
                this.peticion.PeticionEstado = 1; //validado
                ErpDependientes dependiente = new ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo == mainSGI.DependActual);
                dependiente.Query.Load();
                int idDep = dependiente.IdDependiente.GetValueOrDefault();

                this.peticion.PeticionDependienteValidaFk = idDep;
                this.peticion.PeticionFechaValida = DateTime.Now;
               
                
                // When the validating employee is responsible for the origin warehouse, each
                // non-deleted line's validated quantity is also copied into its quantity to
                // generate. Validation thus prepares generation in one step.
                if (DependientesCN.Es_Responsable_almacen(this.peticion.PeticionAlmOrigen,this.peticion.PeticionDependienteValidaFk.GetValueOrDefault()))
                {
                    foreach (ErpVistaPeticionesLineas item in erpVistaPeticionesLineasCollection1)
                    {
                        if (item.es.RowState != System.Data.DataRowState.Deleted)
                        {
                            item.PeticionLineaCantidadGenera = item.PeticionLineaCantidadValidada.GetValueOrDefault();
                        }
                    }
                }


                    guardar_todo();
                    mbox.msgbox("Operación Realizada con Éxito", false);
                    modo();


            }
      
        }

        /// <summary>
        /// Cancellation sets state 2 either way. A request still in state 0 (not yet validated)
        /// records the employee and time as its validator. A request in any other state records
        /// them as the generator instead.
        /// </summary>
        private void btncancela_Click_1(object sender, System.EventArgs e)
        {
            if (!Validate()) return;
            if (mbox.msgbox("¿Desea cancelar la Petición?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                bindingSource1.EndEdit();
                bindingSource2.EndEdit();

                ErpDependientes dependiente = new ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo == mainSGI.DependActual);
                dependiente.Query.Load();
                int idDep = dependiente.IdDependiente.GetValueOrDefault();

                if (this.peticion.PeticionEstado.GetValueOrDefault() == 0)
                {
                    this.peticion.PeticionEstado = 2; //cancelado

                    this.peticion.PeticionDependienteValidaFk = idDep;
                    this.peticion.PeticionFechaValida = DateTime.Now;
                }
                else
                {
                    this.peticion.PeticionEstado = 2; //cancelado
                    this.peticion.PeticionDependienteGeneraFk = idDep;
                    this.peticion.PeticionFechaGenera = DateTime.Now;
                }
                // While a generate button is enabled, every non-deleted line's quantity to
                // generate is zeroed, so nothing is generated from a cancelled request. After
                // saving, the pending-requests view is opened in place of the success message.
                if (BtnGeneraObra.Enabled || btnmovtrasito.Enabled)
                {
                    foreach (ErpVistaPeticionesLineas item in erpVistaPeticionesLineasCollection1)
                    {
                        if (item.es.RowState != System.Data.DataRowState.Deleted)
                        {
                            item.PeticionLineaCantidadGenera = 0;
                        }
                    }
                    bindingSource2.ResetBindings(false);
                }

                guardar_todo();               
                if (BtnGeneraObra.Enabled || btnmovtrasito.Enabled)
                {
                    btnpeticionesnoresueltas_Click(sender, new EventArgs());
                }
                else
                mbox.msgbox("Operación Realizada con Éxito", false);
                modo();


            }
        }

        /// <summary>
        /// Copies each non-deleted line's requested quantity into its validated quantity. A missing
        /// value becomes 0, for example a null request quantity sets validated to 0. The result of
        /// Validate() is ignored, so the copy runs even if a field fails validation.
        /// </summary>
        private void bPlantilla_Click(object sender, System.EventArgs e)
        {
            Validate();
                foreach (ErpVistaPeticionesLineas item in erpVistaPeticionesLineasCollection1)
                {
                    if (item.es.RowState != System.Data.DataRowState.Deleted)
                    {
                        item.PeticionLineaCantidadValidada = item.PeticionLineaCantidad.GetValueOrDefault();
                    }
                }
                bindingSource2.ResetBindings(false);
         
        }

        /// <summary>
        /// Copies validated quantity into quantity to generate on every non-deleted line, with null
        /// validated quantities becoming 0.
        /// </summary>
        private void btngeneratodo_Click(object sender, System.EventArgs e)
        {
            Validate();
            foreach (ErpVistaPeticionesLineas item in erpVistaPeticionesLineasCollection1)
            {
                if (item.es.RowState != System.Data.DataRowState.Deleted)//no comprobar si esta borrados
                {
                    item.PeticionLineaCantidadGenera = item.PeticionLineaCantidadValidada.GetValueOrDefault();
                }
            }
            bindingSource2.ResetBindings(false);
        }

        /// <summary>
        /// Only lines in state 0 can be removed. Such a line is marked deleted and kept in
        /// lineas_delete. Lines in any other state belong to the purchase basket and are refused,
        /// returning before the grid refresh.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, System.EventArgs e)
        {
            if (mbox.msgbox("¿Desea Eliminar la Línea de Petición?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                ErpVistaPeticionesLineas l = (ErpVistaPeticionesLineas)bindingSource2.Current;
                if (l.PeticionLineaEstado.GetValueOrDefault() == 0)
                {
                    l.MarkAsDeleted();
                    lineas_delete.Add(l);
                }
                else
                {
                    mbox.msgbox("Imposible eliminar una linea añadida a la cesta de compra, Borra la línea de la cesta de compra", false);
                    return;
                }
                bindingSource2.ResetBindings(false);
            }



        }

        /// <summary>
        /// The trimmed text decides whether a lookup happens. A match rewrites the box with the
        /// stored code and shows the department name. No match cancels validation, clears both
        /// boxes, refocuses and reports the code as wrong. An empty box is accepted.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string codigo = this.edtdepar.Text.Trim();
            if (!(codigo == ""))
            {
                ErpDepartamentos dep = new ErpDepartamentos();
                dep.Query.Where(dep.Query.Codigo == this.edtdepar.Text);
                if (dep.Query.Load())
                {
                    this.edtdepar.Text = dep.Codigo;
                    this.edtnombredep.Text = dep.Nombre;
                }
                else
                {
                    e.Cancel = true;
                    this.edtdepar.Text = "";
                    this.edtnombredep.Text = "";
                    this.edtdepar.Focus();
                    MessageBox.Show("Código de delegación incorrecto");
                }
            }
            else
            {
                this.edtdepar.Text = "";
                this.edtnombredep.Text = "";


            }
        }

        /// <summary>
        /// The selection dialog is modal, so seleccionado is read only after it closes. Only the
        /// first selected key is used. Just the code box is filled, and edtnombredep is not updated
        /// here.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento fBAlm = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);

            fBAlm.ShowDialog();
            fBAlm.Dispose();
            ErpDepartamentos dep = new ErpDepartamentos();
            if (fBAlm.seleccionado.Count > 0)
            {
                dep.LoadByPrimaryKey(fBAlm.seleccionado[0]);
                this.edtdepar.Text = dep.Codigo.ToString();
            }



        }


    }
}
