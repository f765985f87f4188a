/*
 * Dialog that links one employee to a given task as an interventor. The employee code is typed
 * into edtoperario or picked from a selector, and validation either fills nomoperario with the
 * employee's description or rejects the code. guarda builds a new ErpInterventoresTarea row or
 * reloads the saved one, refuses an employee already linked to the task, saves the row, then
 * switches to edit mode with the row's id. One toolbar button saves and sets DialogResult to OK;
 * the other saves and then opens document management for the saved row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using DevExpress.XtraEditors;

namespace galriVik.Obras{
    public partial class FrmNuevoInterventorTarea : ControlFormulario.FormBase{

        /// <summary>
        /// Primary key of the saved row: -1 until the first successful save, then used by
        /// LoadByPrimaryKey and passed to document management.
        /// </summary>
        private int id_anota=-1;
        /// <summary>
        /// True until the first save; after that guarda reloads the row at id_anota instead of
        /// adding a new one.
        /// </summary>
        private bool modo_nuevo=true;
        private int id_tarea=-1;

        public FrmNuevoInterventorTarea(int tarea){
            InitializeComponent();
            id_tarea=tarea;
        }

        #region combos

        private void Inicializar_Combo_obtencion(){
        }

        #endregion

        #region Formulario

        private void FrmNuevoInterventorTarea_Load(object sender, EventArgs e){
        }

        private void FrmNuevoInterventorTarea_KeyUp(object sender, KeyEventArgs e){
            if (e.KeyCode == Keys.Escape){
                e.Handled = true;
                Close();
            }
        }

        #endregion

        #region Guardar


        private void bSalir_Click(object sender, EventArgs e){
           this.Close();
        }
        
        private void toolStripButton1_Click(object sender, EventArgs e){
            if (guarda())
                DialogResult = DialogResult.OK;
        }

        private bool guarda(){
            // Validate raises the Validating handlers, so a rejected employee code stops the save
            // here before any database work.
            if (!Validate()) return false;
            
            ErpInterventoresTarea interventorestarea;
            if (modo_nuevo){
                interventorestarea = new ErpInterventoresTarea();
                interventorestarea.AddNew();
            }else {
                interventorestarea = new ErpInterventoresTarea();
                interventorestarea.LoadByPrimaryKey(id_anota);
            }

                interventorestarea.TareaFk=id_tarea;
                                                
                // An empty code is refused with a message; otherwise the employee is looked up by
                // Codigo, and op.Id falls back to 0 if no employee loads.
                if (edtoperario.Text.Trim() != "" ){
                    ErpObrMaestroEmpleados op=new ErpObrMaestroEmpleados();
                    op.Query.Where(op.Query.Codigo==int.Parse(edtoperario.Text.Trim()));
                    op.Query.Load();

                    ErpInterventoresTarea ii=new ErpInterventoresTarea();
                    // Duplicate check: loads at most one existing row for this task and employee,
                    // and if any is found the save is refused.
                    ii.Query.es.Top = 1;
                    ii.Query.Where(ii.Query.TareaFk==id_tarea &
                        ii.Query.EmpleadoFk == op.Id.GetValueOrDefault());
                    if (ii.Query.Load()){
                        mbox.msgbox("El Empleado Ya está en la Tarea Como Interventor", false);
                        return false;
                    }
                
                    interventorestarea.EmpleadoFk = op.Id.GetValueOrDefault();
                }else{
                    mbox.msgbox("Rellene Empleado", false);
                    return false;
                }

                interventorestarea.Finalizado=false;
                
                interventorestarea.Save();
                
            // Once saved, later clicks on Guardar reload and update this same row through id_anota
            // rather than inserting another.
            modo_nuevo=false;
            
            id_anota = interventorestarea.Id.GetValueOrDefault();
            return true;

        }

        #endregion

        /// <summary>
        /// Opens document management only after a successful save, because it needs id_anota; the
        /// dialog is disposed after it closes, and then this form closes.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e){
           
            if (guarda()){
                galriVik.Genericas.frmGestionDocumental f = new galriVik.Genericas.frmGestionDocumental("Documentos Asignados al Registro de Tiempo : ",
                        "TIEMPOTAREA", id_anota);

                f.ShowDialog();
                f.Dispose();

                Close();
            }
        }

        #region validaciones

        /// <summary>
        /// Empty text clears both boxes and is accepted. Non-numeric or unknown codes show a
        /// message and set Cancel, which keeps focus in the box; unknown codes also clear both
        /// boxes.
        /// </summary>
        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e){
            if (edtoperario.Text != ""){
                try{
                    int.Parse(edtoperario.Text);
                }catch{
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }
                if (EmpleadosCN.existe_empleado(int.Parse(edtoperario.Text))){
                    nomoperario.Text = EmpleadosCN.Empleado_toString(Int32.Parse(edtoperario.Text));
                }else{
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtoperario.Text = "";
                    nomoperario.Text = "";
                    e.Cancel = true;
                }
            }
            else{
                edtoperario.Text = "";
                nomoperario.Text = "";
            }
        }


        private void edtoperario_KeyUp(object sender, KeyEventArgs e) {
            // The search key opens the employee selector, where an empty result means nothing was
            // chosen. The handler is then called directly with a new CancelEventArgs, so its
            // Cancel flag is ignored here.
            if (e.KeyCode == KeyData.tbusca) {
                string xx = "";
                xx = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
                if (xx != "")
                {
                    edtoperario.Text = xx;
                    edtoperario_Validating(sender, new CancelEventArgs());
                }
            }
            // Return checks the code straight away instead of waiting for focus to leave the box.
            if (e.KeyCode == Keys.Return)
            {
                edtoperario_Validating(sender, new CancelEventArgs());
            }
        }
        #endregion

        private void edtoperario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e){
           
            string xx = "";
            xx = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            if (xx != "") {
                edtoperario.Text = xx;
                edtoperario_Validating(sender, new CancelEventArgs());
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e){
        }

        private void edtdescripcion_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e){
            // Removing the handler before adding it keeps a single add_ItemClick subscription when
            // the menu is shown again and again.
            foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items){
                if (item.Caption == "Agregar al Diccionario"){
                    item.Click -= new EventHandler(add_ItemClick);
                    item.Click += new EventHandler(add_ItemClick);
                }
            }
        }

        private void add_ItemClick(object sender, EventArgs e){
            
        }



        
    }
}
