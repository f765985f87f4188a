/*
 * Manages which works (obras) one employee is linked to, showing them in a grid from the
 * ErpVistaObrasEmpleados view filtered by the employee id. When the employee has no works listed,
 * a new work goes on the ErpObrMaestroEmpleados record keyed by the employee id. Further works
 * become ErpEmpleadosObras rows. Removing the master's work promotes one of those rows into the
 * master. The obra field holds the work chosen through the link label, and the phase combo is
 * rebuilt whenever it changes. recarga runs on load, after an add and after a removal, to clear
 * the selection and requery the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

using galriVik;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using Bitmap = System.Drawing.Bitmap;
using Point = System.Drawing.Point;

namespace galriVik.Empleados
{
    public partial class FrmObrasEmpleado : ControlFormulario.FormBase
    {
        /// <summary>
        /// The bitmap is stored under the key "Elimina", which gridView4_CustomUnboundColumnData
        /// reads to draw the Quitar icon on every row.
        /// </summary>
        public FrmObrasEmpleado(int empleado)
        {
            InitializeComponent();
            id_emp = empleado;
            //Obtenemos los iconos 
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            //Se añaden las imagenes a los botones del grid
            Images.Add("Elimina", Img_Elimina);
        }
        
       
        /// <summary>
        /// Toggles the selected work. With one chosen, it clears obra back to -1. Otherwise it
        /// opens the selection dialog and, unless it returns -1, loads that work and shows its
        /// client code, number and name. The phase combo is rebuilt at the end in both branches so
        /// it always matches obra.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (obra > 0)
            {
                obra = -1;
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
            }
            else
            {
                galriVik.FacturasProv.frmSeleccionaObra fpf = new galriVik.FacturasProv.frmSeleccionaObra();
                fpf.ShowDialog();
                fpf.Dispose();

                int nr = fpf.seleccionado;

                // -1 from the dialog means nothing was chosen, so obra and the fields stay as they
                // were.
                if (nr != -1)
                {
                    ErpObras eo = new ErpObras();
                    eo.LoadByPrimaryKey(nr);

                    obra = nr;
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = eo.ObraCodCliente+" / "+eo.ObraNumero;
                    edtnombreobr.Text = eo.ObraNombre;
                }
            }
            Carga_Combo_Apartados();
        }

        /// <summary>
        /// Returns the selection panel to its empty state; because obra is -1,
        /// Carga_Combo_Apartados unbinds and empties the combo.
        /// </summary>
        private void reinicia()
        {
            obra = -1;
            linkLabelobra.Text = "Asignar Obra";
            edtnumobra.Text = "";
            edtnombreobr.Text = "";
            Carga_Combo_Apartados();
        }
        /// <summary>
        /// Clears the selection and requeries the designer's collection for this employee.
        /// QueryReset drops the previous Where so filters don't pile up across reloads.
        /// ResetBindings(false) makes the grid show the new rows without a schema change.
        /// </summary>
        private void recarga()
        {
            reinicia();

            erpVistaObrasEmpleadosCollection1.QueryReset();
            erpVistaObrasEmpleadosCollection1.Query.Where(erpVistaObrasEmpleadosCollection1.Query.EmpId == id_emp);
            erpVistaObrasEmpleadosCollection1.Query.Load();

            bindingSource1.ResetBindings(false);

        }

        private void FrmObrasEmpleado_Load(object sender, EventArgs e)
        {
            recarga();
        }
        private void Carga_Combo_Apartados()
        {
            ErpObrasFaseCollection EoF = new ErpObrasFaseCollection();
            if (obra > 0)
            {
                EoF.Query.Where(EoF.Query.ObraFaseObraFk == obra);
                EoF.Query.Load();
                ErpObrasFase o = EoF.AddNew();
                o.ObraFaseId = -1;
                o.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = EoF;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }
        /// <summary>
        /// Shows a work's client code, number and name in the panel, or resets the texts for -1;
        /// unlike linkLabelobra_LinkClicked it does not change obra or the combo.
        /// </summary>
        private void rellena_datos_obra(int id_obra)
        {
            if (id_obra == -1)
            {
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
                return;
            }


            ErpObras eo = new ErpObras();
            eo.LoadByPrimaryKey(id_obra);

            linkLabelobra.Text = "Cancelar";
            edtnumobra.Text = eo.ObraCodCliente + " / " + eo.ObraNumero;
            edtnombreobr.Text = eo.ObraNombre;
        }

        /// <summary>
        /// Adds the chosen work and phase for the employee, rejecting a work already listed for
        /// them. When the employee has at least one work listed, a new ErpEmpleadosObras row is
        /// inserted. When none is listed, the work goes on the employee's ErpObrMaestroEmpleados
        /// record, and nothing is saved if that record can't be loaded.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            //Validamos el formulario antes de realizar ninguna acción
            if (!Validate()) return;

            if (obra == -1 || obra == 0)
            {
                mbox.msgbox("Seleccione Obra", false);                
            }
            else
            {
                int obraa = (int)cmbapartados.SelectedValue;
                //verificamos que el empleado no tenga la obra ya asignada
                ErpVistaObrasEmpleadosCollection eo = new ErpVistaObrasEmpleadosCollection();
                eo.Query.Where(eo.Query.EmpId == id_emp && eo.Query.ObraId == obra);
                // Load returns true when any row matched: for example, employee 5 already showing
                // work 12 makes a second add of work 12 stop here.
                if (eo.Query.Load())
                {
                    mbox.msgbox("La Obra ya esta asignada al empleado", false);
                    return;
                }

                eo = new ErpVistaObrasEmpleadosCollection();
                //verificamos si ya tiene asignadas otras obras
                eo.Query.Where(eo.Query.EmpId == id_emp);
                if (eo.Query.Load())
                {
                    //Si tiene más te metemos en la tabla obras em
                    if (eo.Count > 0)
                    {
                        ErpEmpleadosObras emo = new ErpEmpleadosObras();
                        emo.AddNew();
                        emo.ObraFk = obra;
                        emo.EmpFk = id_emp;
                        emo.ApartadoFk = obraa;
                        if (emo.ApartadoFk == -1)
                        {
                            emo.ApartadoFk = null;
                        }
                        emo.Save();
                    }
                    else
                    {
                        ErpObrMaestroEmpleados emo = new ErpObrMaestroEmpleados();

                        if (emo.LoadByPrimaryKey(id_emp))
                        {
                            emo.ObraFk = obra;
                            emo.ApartadoFk = obraa;
                            if (emo.ApartadoFk == -1)
                            {
                                emo.ApartadoFk = null;
                            }
                            emo.Save();
                        }
                    }
                }
                else
                {
                    ErpObrMaestroEmpleados emo = new ErpObrMaestroEmpleados();

                    if (emo.LoadByPrimaryKey(id_emp))
                    {
                        emo.ObraFk = obra;
                        emo.ApartadoFk = obraa;
                        if (emo.ApartadoFk == -1)
                        {
                            emo.ApartadoFk = null;
                        }
                        emo.Save();
                    }
                }

                // Clears the selection and refreshes the grid with the new row; the duplicate
                // check above returns before reaching this.
                recarga();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmObrasEmpleado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Removes a work only when the click lands on a cell of the Quitar column, found by
        /// hit-testing the mouse position, and the user confirms. The row acted on is
        /// bindingSource1.Current.
        /// </summary>
        private void gridControl2_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;
            Point p = gridControl2.PointToClient(MousePosition);
            GridHitInfo hi = gridView4.CalcHitInfo(p);
            if (hi.InRowCell)
            {
                int n = hi.RowHandle;
                GridColumn Column = hi.Column;
                //Si es el boton de quitar
                if (Column.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la asociación de la obra del empleado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            bool borramaestra = false;
                            ErpVistaObrasEmpleados eoe = (ErpVistaObrasEmpleados)bindingSource1.Current;

                            ErpObrMaestroEmpleados emo = new ErpObrMaestroEmpleados();
                            emo.LoadByPrimaryKey(id_emp);
                            
                            // If the removed work is the one on the master record, the master is
                            // cleared and then refilled from one extra ErpEmpleadosObras row,
                            // which is then deleted. Otherwise only the matching extra row is
                            // deleted. For example, with master work 10 and extra work 20,
                            // removing 10 leaves master 20 and no extra row, while removing 20
                            // just deletes the extra row.
                            if (emo.ObraFk == eoe.ObraId.GetValueOrDefault()){
                                borramaestra = true;
                                emo.ObraFk = null;
                                emo.ApartadoFk = null;
                                emo.Save();
                            }

                            if (!borramaestra)
                            {
                                ErpEmpleadosObras eo = new ErpEmpleadosObras();
                                // Top = 1 limits the delete to a single matching row.
                                eo.Query.es.Top = 1;
                                eo.Query.Where(eo.Query.EmpFk == id_emp && eo.Query.ObraFk == eoe.ObraId.GetValueOrDefault());
                                if (eo.Query.Load())
                                {
                                    eo.MarkAsDeleted();
                                    eo.Save();
                                }
                            }

                            if (borramaestra)
                            {
                                ErpEmpleadosObras eo = new ErpEmpleadosObras();
                                eo.Query.es.Top = 1;
                                eo.Query.Where(eo.Query.EmpFk == id_emp);
                                // With no extra row to promote, the master is left with no work.
                                if (eo.Query.Load())
                                {
                                    emo.ObraFk = eo.ObraFk.GetValueOrDefault();
                                    emo.ApartadoFk = eo.ApartadoFk;
                                    emo.Save();
                                    eo.MarkAsDeleted();
                                    eo.Save();
                                    
                                }
                            }




                            recarga();

                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// colquitaruta is unbound, so the grid asks for its value per row; every row gets the same
        /// Elimina bitmap.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

    }

}
#pragma warning restore 1591
