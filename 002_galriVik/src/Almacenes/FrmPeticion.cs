/*
 * Edits one warehouse request (a header plus its lines) through bound collections and saves it.
 * The parameterless constructor adds a new header and fills in the current date, the current
 * dependiente, the user's warehouse and state 0. The other constructor loads an existing header by
 * id. Clicking save runs guardar_todo, which checks a new request, saves the header and then
 * deletes, updates or inserts lines from the view collection. The modo_nuevo field decides whether
 * the new-request checks and confirmation run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using System.IO;
using galriVik.Clientes;
using TiendaNegocio;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace galriVik.Almacenes
{
    public partial class FrmPeticion : FormBase
    {

        /// <summary>
        /// Lines queued here are deleted from the lines table by guardar_todo, after the header is
        /// saved, and the list is then cleared.
        /// </summary>
        List<ErpVistaPeticionesLineas> lineas_delete = new List<ErpVistaPeticionesLineas>();

        private int periodo = 0;
        /// <summary>
        /// Holds 1 while the header has not yet been saved successfully and 0 when editing a stored
        /// request.
        /// </summary>
        int modo_nuevo = 0;

        bool iniciando = false;

        int rol = -1;

        private Stream str = new MemoryStream();

        ErpMaestroAbc abc = new ErpMaestroAbc();
        ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
        public FrmPeticion()
        {
            InitializeComponent();

            // AddNew puts the header into the bound collection, so the collection's Save in
            // guardar_todo inserts it.
            peticion = erpPeticionAlmacenCollection1.AddNew();
           
            peticion.PeticionFechaDependiente = DateTime.Now;

            ErpDependientes obj_dep_act = new ErpDependientes();
            // Finds the dependiente whose Codigo matches mainSGI.DependActual; GetValueOrDefault
            // below stores 0 when IdDependiente has no value.
            obj_dep_act.Query.Where(obj_dep_act.Query.Codigo == mainSGI.DependActual);
            obj_dep_act.Query.Load();

            peticion.PeticionDependienteFk = obj_dep_act.IdDependiente.GetValueOrDefault();
            peticion.PeticionAlmOrigen = TiendaComun.UsuarioData.Almacen;

            ErpObrMaestroEmpleados obj_emp = new ErpObrMaestroEmpleados();
            obj_emp.Query.Where(obj_emp.Query.Codigo == mainSGI.DependActual);
            obj_emp.Query.Load();

            peticion.PeticionEstado = 0;


            Inicializar_Combo_Tipos(true);
  
            modo_nuevo = 1;
            // Refreshes the bound controls after the header properties were set in code.
            bindingSource1.ResetBindings(false);
        }

        public FrmPeticion(int id_)
        {
            InitializeComponent();

            Inicializar_Combo_Tipos(false);

            erpPeticionAlmacenCollection1.Query.Where(erpPeticionAlmacenCollection1.Query.PeticionId == id_);
            erpPeticionAlmacenCollection1.Query.Load();

            // Indexing [0] needs the id to exist in the table.
            peticion = erpPeticionAlmacenCollection1[0];

            bindingSource1.ResetBindings(false);

            modo_nuevo = 0;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Form.Validate validates the focused control; if it fails, nothing is saved.
            if (!Validate())
            {
                return;
            }

            if (modo_nuevo == 1)
            {
                if (mbox.msgbox("¿Desea Crear una nueva Petición?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // Only a successful save switches to edit mode; a failed check leaves
                    // modo_nuevo at 1, so the next click repeats the new-request checks.
                    if (guardar_todo())
                    {
                        modo_nuevo = 0;
                        modo();
                    }
                    
                }
            }
            else
            {
                if (mbox.msgbox("¿Desea Guardar la Petición?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // In edit mode guardar_todo skips every branch that returns false, so the
                    // success message follows.
                    guardar_todo();
                    mbox.msgbox("Operación Realizada con Éxito", false);
                }

            }
           
        }


        private bool guardar_todo()
        {
            bool retorno = true; 

            // Commits pending edits from the bound controls into the header and line entities
            // before they are read.
            bindingSource1.EndEdit();
            bindingSource2.EndEdit();

            int nuevoid = 0;

            if (modo_nuevo == 1)
            {

                // A new request must name an origin warehouse; blank or whitespace fails.
                if (peticion.PeticionAlmOrigen == null || peticion.PeticionAlmOrigen.Trim() == "")
                {
                    MessageBox.Show("Error rellene almacén origen");
                    return false;
                }

                ErpTipoRegularizacion erpTipMov = new ErpTipoRegularizacion();
                erpTipMov.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault());
               

                // The movement type loaded from PeticionTipoMovFk decides the destination check:
                // type 2 also requires a destination warehouse.
                if (erpTipMov.TipoRegularizacionMov == 2 )
                {
                    if (peticion.PeticionAlmDestino == null || peticion.PeticionAlmDestino.Trim() == "")
                    {
                        MessageBox.Show("Error rellene almacén destino");
                        return false;
                    }
                }

                ErpDepartamentos dep = new ErpDepartamentos();

                // An unmatched department code leaves the previous value in place; empty text
                // clears it.
                if (edtdepar.Text.Trim() != "")
                {
                    dep.Query.Where(dep.Query.Codigo == edtdepar.Text.Trim());
                    if (dep.Query.Load())
                    {
                        peticion.PeticionDepartamentoSolicitud = dep.IdDepart.GetValueOrDefault();
                    }
                }
                else
                {
                    peticion.PeticionDepartamentoSolicitud = null;
                }


                // A null department is passed as 0. When Es_Responsable_departamento returns true,
                // each line's validated quantity is set to its requested quantity, so a line
                // asking for 5 gets 5 validated.
                if (DependientesCN.Es_Responsable_departamento(peticion.PeticionDepartamentoSolicitud.GetValueOrDefault(), peticion.PeticionDependienteFk.GetValueOrDefault(), peticion.PeticionAlmOrigen))
                {

                    // Del departamento propietario el validador
                    // ponemos todo al validador
                    foreach (ErpVistaPeticionesLineas vista in erpVistaPeticionesLineasCollection1)
                    {
                        // Rows marked deleted are skipped.
                        if (!vista.es.RowState.Equals(DataRowState.Deleted))
                        {
                            vista.PeticionLineaCantidadValidada = vista.PeticionLineaCantidad.GetValueOrDefault();
                        }
                    }
     
                }


            }

            // The header is saved before any line so that a new request has the PeticionId the
            // lines use as their foreign key.
            erpPeticionAlmacenCollection1.Save();
            nuevoid = peticion.PeticionId.GetValueOrDefault();

            ErpPeticionAlmacenLineas dellin = new ErpPeticionAlmacenLineas();

            foreach (ErpVistaPeticionesLineas del in lineas_delete)
            {
                // Only lines whose key, from devuelve_valor, is found are deleted, each one saved
                // at once.
                if (dellin.LoadByPrimaryKey(devuelve_valor(del)))
                {
                    dellin.MarkAsDeleted();
                    dellin.Save();
                }
            }

            // Clearing stops a later save from deleting the same lines again.
            lineas_delete.Clear();


            ErpPeticionAlmacenLineas det = new ErpPeticionAlmacenLineas();

            foreach (ErpVistaPeticionesLineas vista in erpVistaPeticionesLineasCollection1)
            {
                // The one det object is reused for each line, so its query is reset before each
                // lookup.
                det.QueryReset();

                // A line whose id is found is updated in place. A line without an id is looked up
                // as 0, and when that finds nothing it is inserted as a new row.
                if (det.LoadByPrimaryKey(vista.PeticionLineaId.GetValueOrDefault()))
                {
                    det.PeticionLineaTipo =vista.PeticionLineaTipo.GetValueOrDefault();
                    det.PeticionLineaEstado = vista.PeticionLineaEstado.GetValueOrDefault();
                    det.PeticionLineaProdFk = vista.PeticionLineaProdFk.GetValueOrDefault();
                    // Every updated line is re-linked to the current header's id.
                    det.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                    det.PeticionLineaCoste = vista.PeticionLineaCoste.GetValueOrDefault();
                    det.PeticionLineaCantidad = vista.PeticionLineaCantidad.GetValueOrDefault();
                    det.PeticionLineaCantidadValidada = vista.PeticionLineaCantidadValidada.GetValueOrDefault();
                    det.PeticionLineaCantidadGenera = vista.PeticionLineaCantidadGenera.GetValueOrDefault();
                    det.PeticionLineaCantidadEntrega = vista.PeticionLineaCantidadEntrega.GetValueOrDefault();
                    det.PeticionLineaComentario = vista.PeticionLineaComentario;
    
                    det.Save();


                }
                else
                {
                  
                    // A fresh entity per inserted line keeps each AddNew and Save separate.
                    ErpPeticionAlmacenLineas linea = new ErpPeticionAlmacenLineas();

                    linea.AddNew();
                   

                    linea.PeticionLineaTipo = vista.PeticionLineaTipo.GetValueOrDefault();
                    linea.PeticionLineaProdFk = vista.PeticionLineaProdFk.GetValueOrDefault();
                    linea.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                    linea.PeticionLineaCoste = vista.PeticionLineaCoste.GetValueOrDefault();
                    linea.PeticionLineaCantidad = vista.PeticionLineaCantidad.GetValueOrDefault();
                    linea.PeticionLineaCantidadValidada = vista.PeticionLineaCantidadValidada.GetValueOrDefault();
                    linea.PeticionLineaCantidadGenera = vista.PeticionLineaCantidadGenera.GetValueOrDefault();
                    linea.PeticionLineaComentario = vista.PeticionLineaComentario;
                    linea.PeticionLineaCantidadEntrega = vista.PeticionLineaCantidadEntrega.GetValueOrDefault();


                    linea.PeticionLineaEstado = vista.PeticionLineaEstado.GetValueOrDefault();

                   

                    linea.Save();

                }




            }

            // recarga runs only after the header and all line writes have finished.
            recarga();

            return retorno;

        }

        /// <summary>
        /// Copies the dictionary's keys into an array in enumeration order, so keys "A" and "B"
        /// give ["A", "B"].
        /// </summary>
        private string[] obtener_series_de_diccionario(Dictionary<String, List<String>> dic)
        {

            string[] series;

            // An empty dictionary still yields a one-element array whose only entry stays null.
            if (dic.Count != 0)
                series = new string[dic.Count];
            else
                series = new string[1];


            Dictionary<String, List<String>>.KeyCollection keyColl = dic.Keys;
            int x = 0;
            foreach (string s in keyColl)
            {
                series[x] = s;
                x++;
            }

            return series;

        }
    }
}
