/*
 * Moves a set of labour charge records, whose ids the caller passes in, to a work (obra) and
 * optional section (apartado) that the user picks, then adds their amounts to that work's realised
 * labour total. The user first sets a department, which limits the works offered by the work
 * picker, and the year. Changing the department clears any chosen work. Save then runs one of two
 * paths, chosen by comboBoxcuadre. "Real" (index 0) rewrites each charge in place onto the new
 * work. "Cuadre" (index 1) leaves the originals as they are: it writes a negative copy of each on
 * its old work and a positive copy on the new work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using DevExpress.XtraGrid.Menu;
using galriVik.Obras;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Departamentos
{
    public partial class FrmTransfiereManoObra : ControlFormulario.FormBase
    {
        /// <summary>
        /// obra holds the chosen work id, and -1 means no work is chosen yet. departamento holds
        /// the department id that filters the work picker, also -1 when unset. codemp is the
        /// employee code used by Recarga_empleado to find the starting department.
        /// </summary>
        int mes = 0,obra,apartado,departamento=-1,codemp=-1;
        /// <summary>
        /// Year passed in by the caller. It is preselected in comboBoxEjercicio only if the loaded
        /// list holds an equal item.
        /// </summary>
        string ejercicio;
        /// <summary>
        /// Set only while the form loads, so that filling the year combo does not trigger an
        /// employee reload from its change handler.
        /// </summary>
        bool iniciando = false;
        /// <summary>
        /// Primary keys of the charge records to move. Every save path loops over this whole list.
        /// </summary>
        List<int> ids_cargos = new List<int>();
        public FrmTransfiereManoObra()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Main entry point. The caller supplies the employee, the year and the charge ids. The
        /// parameterless constructor leaves codemp at -1 and the list empty.
        /// </summary>
        public FrmTransfiereManoObra(int _cod_emp, string _ejercicio,List<int> cargos)
        {
            InitializeComponent();
            codemp = _cod_emp;
            ejercicio = _ejercicio;
            ids_cargos = cargos;
        }

        /// <summary>
        /// Path for the "Real" mode. It first works out the target department. It starts from the
        /// new work's own department, lets a specific section with its own department replace it,
        /// and then, if the work asks for it, lets the user pick one in a dialog. Each charge is
        /// then reloaded, its amount is taken off its old work, and the charge is repointed at the
        /// new work and section and saved. Adding the amount to the new work is left to the caller.
        /// </summary>
        private void Restablece_totales(List<int> ids, ErpObras obra_nueva)
        {
            int FK_Departamento = -1;
            string cod_departamento = "-1";
            // A work department that is null, 0 or -1 counts as none. In that case only a section
            // department or the dialog can set FK_Departamento.
            if (obra_nueva.ObraIddepartamento != null && obra_nueva.ObraIddepartamento != 0 && obra_nueva.ObraIddepartamento != -1)
            {
                FK_Departamento = (int)obra_nueva.ObraIddepartamento;
                ErpDepartamentos depart = new ErpDepartamentos();
                depart.LoadByPrimaryKey((int)obra_nueva.ObraIddepartamento);
                cod_departamento = depart.Codigo;
                if ((int)cmbapartados.SelectedValue != -1)
                {
                    //Miramos a ver si el apartado tiene delegacion propia para cargar esa.
                    ErpObrasFase eloa_apartado = new ErpObrasFase();
                    eloa_apartado.LoadByPrimaryKey((int)cmbapartados.SelectedValue);//ya nos han pasado el id
                    if (eloa_apartado.ObraFaseDepartamento != null)
                    {
                        FK_Departamento = (int)eloa_apartado.ObraFaseDepartamento;
                        ErpDepartamentos eld = new ErpDepartamentos();
                        eld.LoadByPrimaryKey(FK_Departamento);
                        cod_departamento = eld.Codigo;
                    }
                }
            }
            else
            {
                if ((int)cmbapartados.SelectedValue != -1)
                {
                    //Miramos a ver si el apartado tiene delegacion propia para cargar esa.
                    ErpObrasFase eloa_apartado = new ErpObrasFase();
                    eloa_apartado.LoadByPrimaryKey((int)cmbapartados.SelectedValue);//ya nos han pasado el id
                    if (eloa_apartado.ObraFaseDepartamento != null)
                    {
                        FK_Departamento = (int)eloa_apartado.ObraFaseDepartamento;
                        ErpDepartamentos eld = new ErpDepartamentos();
                        eld.LoadByPrimaryKey(FK_Departamento);
                        cod_departamento = eld.Codigo;
                    }
                }
            }
            // The dialog appears only when the work controls departments or classifies charges. It
            // is seeded with the department found so far.
            if (obra_nueva.ObraControlDepar.GetValueOrDefault() || obra_nueva.ObraClasificaCargos.GetValueOrDefault())
            {
                galriVik.Obras.FrmSeleccionaDepartamentoCargo f = new galriVik.Obras.FrmSeleccionaDepartamentoCargo(FK_Departamento, obra_nueva.ObraClasificacionFk.GetValueOrDefault(), obra_nueva.ObraControlDepar.GetValueOrDefault(), obra_nueva.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                f.titulo = "Selecciona Departamento a Imputar la Mano de Obra";
                // A cancelled dialog, or a returned -1, keeps the department found above.
                if (f.ShowDialog() == DialogResult.OK && f.departamento != -1)
                {
                    FK_Departamento = f.departamento;
                    ErpDepartamentos eld = new ErpDepartamentos();
                    eld.LoadByPrimaryKey(f.departamento);
                    cod_departamento = eld.Codigo;

                }
                f.Dispose();
            }
            // Each charge is loaded and saved on its own. A failure partway leaves the earlier
            // charges already moved.
            for (int i = 0; i < ids.Count; i++)
            {
                ErpObrCargosManoObra cargo_obra = new ErpObrCargosManoObra();
                cargo_obra.LoadByPrimaryKey(ids[i]);
                //----------> Quitamos el totales a la obra
                ErpObras obra_anterior = new ErpObras();
                obra_anterior.LoadByPrimaryKey(cargo_obra.Obra.GetValueOrDefault());
                // This runs before the charge's Obra is overwritten, so it still sees the old
                // work.
                CargoObraCN.reinicia_previsto_mano_obra(obra_anterior, cargo_obra);
                //----------> Ponemos la previsión al realizado

                cargo_obra.Obra = obra;
                cargo_obra.Fase = (int)cmbapartados.SelectedValue;

                // When no department was found, the charge keeps the department it already had.
                if (FK_Departamento != -1)
                {

                    cargo_obra.DepartamentoFk = FK_Departamento;
                    cargo_obra.CodDepartamento = cod_departamento;

                }

                // The client code of the work is stored as text. int.Parse throws if it is not a
                // whole number.
                cargo_obra.Cliente = int.Parse(obra_nueva.ObraCodCliente);
                cargo_obra.Save();
            }
        }

        private void labelControl15_Click(object sender, EventArgs e)
        {

        }

        private void edtmanoobrafecha_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The flag is raised around the year fill so its change handler skips Recarga_empleado,
        /// which then runs exactly once here.
        /// </summary>
        private void FrmTransfiereManoObra_Load(object sender, EventArgs e)
        {
            iniciando = true;
            // Must run before Recarga_empleado, which only resets the work fields and does not
            // touch the year.
            cargar_combo_ejercicio();
            Recarga_empleado();
            iniciando = false;
        }

        /// <summary>
        /// Puts the form in its start state. The department comes from the employee record, and the
        /// work, section and movement type are all cleared.
        /// </summary>
        private void Recarga_empleado()
        {
            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
            // Looks the employee up by Codigo, not by primary key, using codemp from the
            // constructor.
            empleado.Query.Where(empleado.Query.Codigo.Equal(codemp));
            empleado.Query.Load();
            //empleado recien cargado
            if (empleado.DepartamentoFk != null)
                departamento = (int)empleado.DepartamentoFk;
            else
                departamento = -1;
            // The department code and name boxes are filled only when the employee has a
            // department. Otherwise both are blanked.
            if (departamento != -1)
            {
                ErpDepartamentos depar_empleado = new ErpDepartamentos();
                depar_empleado.LoadByPrimaryKey(departamento);
                edtdepar.Text = depar_empleado.Codigo;
                edtnomdepar.Text = depar_empleado.Nombre;
            }
            else
            {
                edtdepar.Text = "";
                edtnomdepar.Text = "";
            }
            // Resetting obra to -1 also makes Carga_Combo_Apartados unbind the section combo.
            obra = -1;
            editobra.Text = "0";
            tObra.Text = "Sin Obra";
            Carga_Combo_Apartados();
            limpia_detalle_de_linea();
            editobra.Focus();

        }

        private void limpia_detalle_de_linea()
        {
            comboBoxcuadre.SelectedIndex = 0;
        }

        private void Carga_Combo_Apartados()
        {
            //Cargamos los apartados de la obra.
            ErpObrasFaseCollection foc = new ErpObrasFaseCollection();
            foc.Query.Where(foc.Query.ObraFaseObraFk.Equal(obra));
            foc.Query.Load();
            // With no work chosen, the combo is left unbound, so its SelectedValue is null. Save
            // returns before reading it in that case.
            if (obra != -1)
            {
                ErpObrasFase nuevo = foc.AddNew();
                nuevo.ObraFaseId = -1;
                nuevo.ObraFaseDescripcion = "Todos";
                //Cargamos el combo
                cmbapartados.DataSource = foc;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                // DataSource is cleared before Items, because Items cannot be changed while a data
                // source is bound.
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }

        }

        /// <summary>
        /// Lists the years for the current company, newest first.
        /// </summary>
        private void cargar_combo_ejercicio()
        {
            ErpVistaEjercicioCollection ev = new ErpVistaEjercicioCollection();
            ev.Query.Select(ev.Query.EstadoPeriodoEjercicio);
            // The filter uses the global company, not anything passed to this form.
            ev.Query.Where(ev.Query.EstadoPeriodoEmpresaFk == TiendaComun.EmpresaData.Empresa);
            ev.Query.OrderBy(ev.Query.EstadoPeriodoEjercicio.Descending);
            ev.Query.Load();

            foreach (ErpVistaEjercicio eve in ev)
            {
                comboBoxEjercicio.Items.Add(eve.EstadoPeriodoEjercicio);
            }
            // If the passed year is not in the list, nothing is preselected.
            if (comboBoxEjercicio.Items.Contains(ejercicio))
            {
                comboBoxEjercicio.SelectedItem = ejercicio;
            }



        }

        private void FrmTransfiereManoObra_Shown(object sender, EventArgs e)
        {

            editobra.Focus();

        }

        /// <summary>
        /// During Load, iniciando stops this from reloading the employee a second time.
        /// </summary>
        private void comboBoxEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                Recarga_empleado();

            }
        }

        private void comboBoxmes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void editobra_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the work picker, filtered by department and by the year chosen in the combo. A
        /// chosen work becomes obra, its code and name are shown, and its sections are loaded. For
        /// example, client 1200 with work number 7 is shown as "1200 / 7".
        /// </summary>
        private void editobra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // comboBoxEjercicio.SelectedItem must be set here, or the ToString call fails.
            galriVik.FacturasProv.frmSeleccionaObra f = new galriVik.FacturasProv.frmSeleccionaObra(departamento, comboBoxEjercicio.SelectedItem.ToString());
            f.ShowDialog();
            f.Dispose();
            // The picker's seleccionado field is read after Dispose. A -1 there means nothing was
            // chosen, and the current work stays.
            if (f.seleccionado != -1)
            {
                int id = f.seleccionado;
                ErpObras eo = new ErpObras();
                eo.LoadByPrimaryKey(id);
                obra = id;
                editobra.Text = eo.ObraCodCliente + " / " + eo.ObraNumero;
                tObra.Text = eo.ObraNombre;
                Carga_Combo_Apartados();
            }
        }

        private void edtcodemp_Validating(object sender, CancelEventArgs e)
        {





        }

        private void edtcodemp_Validated(object sender, EventArgs e)
        {





        }

        /// <summary>
        /// Turns the typed department code into departamento. An unknown code cancels focus change,
        /// clears both boxes and shows a message. An empty box sets departamento to -1.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                BusinessObjects.ErpDepartamentos cdep = new ErpDepartamentos();
                cdep.Query.Where(cdep.Query.Codigo.Equal(edtdepar.Text));
                // Load returns false when no department has that code.
                if (cdep.Query.Load())
                {
                    departamento = (int)cdep.IdDepart;
                    edtdepar.Text = cdep.Codigo;
                    edtnomdepar.Text = cdep.Nombre;
                }
                else
                {
                    // Cancelling keeps the focus in this box, so Validated does not run for a bad
                    // code.
                    e.Cancel = true;
                    edtdepar.Text = "";
                    edtnomdepar.Text = "";
                    edtdepar.Focus();
                    MessageBox.Show("Código de delegación incorrecto");
                }
            }
            else
            {
                // An empty code removes the department filter for the work picker.
                departamento = -1;
                edtdepar.Text = "";
                edtnomdepar.Text = "";
            }
        }

        /// <summary>
        /// Runs only after a valid or empty code. The chosen work may not belong to the new
        /// department, so the work, sections and movement type are all reset.
        /// </summary>
        private void edtdepar_Validated(object sender, EventArgs e)
        {
            obra = -1;
            editobra.Text = "0";
            tObra.Text = "Sin Obra";
            Carga_Combo_Apartados();
            limpia_detalle_de_linea();
            editobra.Focus();
        }

        /// <summary>
        /// Only fills the code text. departamento changes later, when Validating runs on this box,
        /// for example when focus leaves or when Save calls Validate.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento f = new FrmSeleccionaDepartamento(false, false);
            f.ShowDialog();
            f.Dispose();
            if (f.seleccionado.Count > 0)
            {
                //estamos en seleccion única
                ErpDepartamentos e_dep = new ErpDepartamentos();
                e_dep.LoadByPrimaryKey(f.seleccionado[0]);
                // The picker runs in single-choice mode, so only the first selected id is used.
                edtdepar.Text = e_dep.Codigo.ToString();
            }
        }

        /// <summary>
        /// F12 search. It picks a picker by the name of the focused control and does the same work
        /// as the button on that control. Any other control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string query = "";
            // The switch relies on the designer names "edtdepar" and "editobra". Renaming either
            // control would stop its search.
            switch (ActiveControl.Name)
            {
                case "edtdepar":
                    FrmSeleccionaDepartamento f = new FrmSeleccionaDepartamento(false, false);
                    f.ShowDialog();
                    f.Dispose();
                    if (f.seleccionado.Count > 0)
                    {
                        //estamos en seleccion única
                        ErpDepartamentos e_dep = new ErpDepartamentos();
                        e_dep.LoadByPrimaryKey(f.seleccionado[0]);
                        edtdepar.Text = e_dep.Codigo.ToString();
                    }
                    break;
                case "editobra":
                    galriVik.FacturasProv.frmSeleccionaObra fo = new galriVik.FacturasProv.frmSeleccionaObra(departamento, comboBoxEjercicio.SelectedItem.ToString());
                    fo.ShowDialog();
                    fo.Dispose();
                    if (fo.seleccionado != -1)
                    {
                        int id = fo.seleccionado;
                        ErpObras eo = new ErpObras();
                        eo.LoadByPrimaryKey(id);
                        obra = id;
                        editobra.Text = eo.ObraCodCliente + " / " + eo.ObraNumero;
                        tObra.Text = eo.ObraNombre;
                        Carga_Combo_Apartados();
                    }
                    break;
                default:
                    break;


            }
        }

        private void edtcodemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void FrmTransfiereManoObra_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Form-level key handling. Each check is separate, so one key press can only match one
        /// branch unless two keys share a code.
        /// </summary>
        private void FrmTransfiereManoObra_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl with the save key is ignored, so only the plain key saves.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == KeyData.tbusca)
            {

                e.Handled = true;
                bBuscar_Click(sender, e);

            }
            // Return and Down go forward through the controls and Up goes back, both through the
            // base form's mcontrol.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        /// <summary>
        /// Saves the transfer and closes the form. Validation and a chosen work are both required.
        /// The movement type then picks between moving the records ("Real") and writing balancing
        /// copies ("Cuadre").
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {

            // Validate runs the pending Validating handlers of the focused control, for example
            // edtdepar. A cancel there stops the save before anything is written.
            if (!base.Validate()) return;

            // This check also ensures the section combo is bound before any code casts its
            // SelectedValue.
            if (obra == -1)
            {
                MessageBox.Show("Debes realizar un traspaso a una obra, seleccione la obra");
                return;
            }
            ErpObras obra_nueva = new ErpObras();
            obra_nueva.LoadByPrimaryKey(obra);
            // Index 0 is "Real" and index 1 is "Cuadre", matching the combo's item order.
            if (comboBoxcuadre.SelectedIndex == 0)
            {
                //Normal
                Restablece_totales(ids_cargos, obra_nueva);
                // Charges are reloaded after Restablece_totales has saved them, so the amount
                // added to the new work comes from the stored record.
                for (int i = 0; i < ids_cargos.Count; i++)
                {
                    ErpObrCargosManoObra cargo_obra = new ErpObrCargosManoObra();
                    cargo_obra.LoadByPrimaryKey(ids_cargos[i]);
                    refrescar_realizado_mano_obra(cargo_obra);
                }
            }
            else
            {
                //Cuadre virtual
                int FK_Departamento = -1;
                // The same department rules as in Restablece_totales. The work's department comes
                // first, then a section department, then the dialog.
                string cod_departamento = "-1";
                // Null, 0 and -1 all mean the work has no department.
                if (obra_nueva.ObraIddepartamento != null && obra_nueva.ObraIddepartamento != 0 && obra_nueva.ObraIddepartamento != -1)
                {
                    FK_Departamento = (int)obra_nueva.ObraIddepartamento;
                    ErpDepartamentos depart = new ErpDepartamentos();
                    depart.LoadByPrimaryKey((int)obra_nueva.ObraIddepartamento);
                    cod_departamento = depart.Codigo;
                    if ((int)cmbapartados.SelectedValue != -1)
                    {
                        //Miramos a ver si el apartado tiene delegacion propia para cargar esa.
                        ErpObrasFase eloa_apartado = new ErpObrasFase();
                        eloa_apartado.LoadByPrimaryKey((int)cmbapartados.SelectedValue);//ya nos han pasado el id
                        if (eloa_apartado.ObraFaseDepartamento != null)
                        {
                            FK_Departamento = (int)eloa_apartado.ObraFaseDepartamento;
                            ErpDepartamentos eld = new ErpDepartamentos();
                            eld.LoadByPrimaryKey(FK_Departamento);
                            cod_departamento = eld.Codigo;
                        }
                    }
                }
                else
                {
                    if ((int)cmbapartados.SelectedValue != -1)
                    {
                        //Miramos a ver si el apartado tiene delegacion propia para cargar esa.
                        ErpObrasFase eloa_apartado = new ErpObrasFase();
                        eloa_apartado.LoadByPrimaryKey((int)cmbapartados.SelectedValue);//ya nos han pasado el id
                        if (eloa_apartado.ObraFaseDepartamento != null)
                        {
                            FK_Departamento = (int)eloa_apartado.ObraFaseDepartamento;
                            ErpDepartamentos eld = new ErpDepartamentos();
                            eld.LoadByPrimaryKey(FK_Departamento);
                            cod_departamento = eld.Codigo;
                        }
                    }
                }
                // The dialog is shown only when the new work controls departments or classifies
                // charges.
                if (obra_nueva.ObraControlDepar.GetValueOrDefault() || obra_nueva.ObraClasificaCargos.GetValueOrDefault())
                {
                    galriVik.Obras.FrmSeleccionaDepartamentoCargo f = new galriVik.Obras.FrmSeleccionaDepartamentoCargo(FK_Departamento, obra_nueva.ObraClasificacionFk.GetValueOrDefault(), obra_nueva.ObraControlDepar.GetValueOrDefault(), obra_nueva.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                    f.titulo = "Selecciona Departamento a Imputar la Mano de Obra";
                    if (f.ShowDialog() == DialogResult.OK && f.departamento != -1)
                    {
                        FK_Departamento = f.departamento;
                        ErpDepartamentos eld = new ErpDepartamentos();
                        eld.LoadByPrimaryKey(f.departamento);
                        cod_departamento = eld.Codigo;

                    }
                    f.Dispose();
                }

                // First writes a negative copy of each charge on its old work, carrying the
                // comment typed in the form. The original records themselves are not changed.
                Restablece_totales_Virtual(ids_cargos,edtmanoobradesc.Text);
                // For each charge, a positive copy is saved on the new work and added to its
                // realised total. For example, a charge of 8 hours at price 20 on work A gives a
                // -8 line on A and a +8 line on the chosen work. The chosen work's total grows by
                // 160 if its accumulation rules include the charge.
                for (int i = 0; i < ids_cargos.Count; i++)
                {
                    ErpObrCargosManoObra cargo_obra = new ErpObrCargosManoObra();
                    cargo_obra.LoadByPrimaryKey(ids_cargos[i]);
                    ErpObrCargosManoObra nuevalinea = new ErpObrCargosManoObra();
                    nuevalinea.CuadreVirtual = true;
                    nuevalinea.Facturar = cargo_obra.Facturar;
                    nuevalinea.CodEmp = cargo_obra.CodEmp;
                    nuevalinea.Fecha = cargo_obra.Fecha;
                    // The positive copy keeps the original charge's comment, not the one typed in
                    // the form.
                    nuevalinea.Comentario = cargo_obra.Comentario;
                    nuevalinea.Unidad = cargo_obra.Unidad;
                    nuevalinea.TipoCargo = cargo_obra.TipoCargo;
                    nuevalinea.Precio = cargo_obra.Precio;
                    // A null quantity on the original becomes 0 on the copy.
                    nuevalinea.Cantidad =cargo_obra.Cantidad.GetValueOrDefault();
                    nuevalinea.Obra = obra ;
                    nuevalinea.Costo= cargo_obra.Costo;
                    // Unlike the negative line, which keeps the original Fase, department and
                    // client, the positive copy takes the chosen section, department and client.
                    nuevalinea.Fase = (int)cmbapartados.SelectedValue ;
                    nuevalinea.Cliente = int.Parse(obra_nueva.ObraCodCliente);
                    if (FK_Departamento != -1)
                    {
                        nuevalinea.DepartamentoFk = FK_Departamento;
                        nuevalinea.CodDepartamento = cod_departamento;
                    }
                    nuevalinea.Estado = cargo_obra.Estado;
                    nuevalinea.Facturado = cargo_obra.Facturado;
                    nuevalinea.Nombre= cargo_obra.Nombre;
                    nuevalinea.Save();
                    // Each copy is saved before its amount is added to the totals.
                    // refrescar_realizado_mano_obra always adds to the work in the obra field,
                    // which is the same work set on the copy.
                    refrescar_realizado_mano_obra(nuevalinea);

                }

            }
            // The form closes after either path. There is no confirmation message.
            Close();    
        }

        /// <summary>
        /// For each charge, takes its amount off its current work and saves a balancing line on
        /// that same work. The line has the negated quantity and a blank state, is marked not
        /// invoiced, and carries the given comment.
        /// </summary>
        private void Restablece_totales_Virtual(List<int> ids, string comentario)
        {
            for (int i = 0; i < ids.Count; i++)
            {
                ErpObrCargosManoObra cargo_obra = new ErpObrCargosManoObra();
                cargo_obra.LoadByPrimaryKey(ids[i]);
                //----------> Quitamos el totales a la obra
                ErpObras obra_anterior = new ErpObras();
                obra_anterior.LoadByPrimaryKey(cargo_obra.Obra.GetValueOrDefault());
                CargoObraCN.reinicia_previsto_mano_obra(obra_anterior, cargo_obra);
                //---------> Ponemos la previsión a cero.
                //nuevo manobra negativo
                ErpObrCargosManoObraCollection eomoc = new ErpObrCargosManoObraCollection();
                // The line is created through a new collection and saved with the collection's
                // Save.
                ErpObrCargosManoObra nuevalinea =eomoc.AddNew();
                nuevalinea.CuadreVirtual =true;
                nuevalinea.Facturar = cargo_obra.Facturar;
                nuevalinea.CodEmp = cargo_obra.CodEmp;
                nuevalinea.Fecha =cargo_obra.Fecha;
                // Only the negative line gets the comment typed in the form.
                nuevalinea.Comentario = comentario;
                nuevalinea.Unidad = cargo_obra.Unidad;
                nuevalinea.TipoCargo = cargo_obra.TipoCargo;
                nuevalinea.Precio =cargo_obra.Precio;
                // A null quantity becomes 0, so its negative is also 0. For example, a quantity of
                // 5 gives -5.
                nuevalinea.Cantidad = -1 * cargo_obra.Cantidad.GetValueOrDefault();
                nuevalinea.Obra = cargo_obra.Obra ;
                nuevalinea.Costo = cargo_obra.Costo;
                nuevalinea.ParteId = cargo_obra.ParteId ;
                nuevalinea.DepartamentoFk = cargo_obra.DepartamentoFk ;
                nuevalinea.CodDepartamento =cargo_obra.CodDepartamento ;
                nuevalinea.Fase = cargo_obra.Fase;
                nuevalinea.Cliente = cargo_obra.Cliente ;
                // A blank state with Facturado set to false applies whatever the original line's
                // state was.
                nuevalinea.Estado = "";
                nuevalinea.Facturado = false;
                nuevalinea.Nombre =cargo_obra.Nombre ;
                eomoc.Save();


            }
            
        }

        private void refrescar_realizado_mano_obra(ErpObrCargosManoObra cargo)
        {
            ErpObras obra_actual = new ErpObras();
            // The work is reloaded on every call. Over the loop each charge's amount adds to the
            // value saved by the previous call.
            obra_actual.LoadByPrimaryKey(obra);
            ErpObrasFase el_apartado = new ErpObrasFase();
            bool usa_apartado = false;
            if ((int)cmbapartados.SelectedValue != -1)
            {
                usa_apartado = true;
                el_apartado.LoadByPrimaryKey((int)cmbapartados.SelectedValue);
            }
            decimal Importe;
            // Any value other than "P", including null, means Costo is used.
            if (obra_actual.ObraTipoAcumularPrecio == "P")
                Importe = cargo.Precio.GetValueOrDefault();
            else
                Importe = cargo.Costo.GetValueOrDefault();

            // Accumulation mode "T" adds every charge. A total that is still null starts from 0.
            if (obra_actual.ObraTipoAcumularCargo == "T")
            {
                //acumulamos en todos los casos
                if (obra_actual.ObraTotalManoObraRealizado.HasValue)
                    obra_actual.ObraTotalManoObraRealizado = (obra_actual.ObraTotalManoObraRealizado.Value + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                else
                    obra_actual.ObraTotalManoObraRealizado = ((decimal)0.00) + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                //Apartado
                if (usa_apartado)
                {
                    if (el_apartado.ObraFaseTotalManoObraRealizado.HasValue)
                        el_apartado.ObraFaseTotalManoObraRealizado = (el_apartado.ObraFaseTotalManoObraRealizado.Value + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        el_apartado.ObraFaseTotalManoObraRealizado = ((decimal)0.00) + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }

            }
            else//Tipo
            {
                // Mode "F" adds only charges marked for invoicing. A null Facturar counts as
                // false.
                if (obra_actual.ObraTipoAcumularCargo == "F" && cargo.Facturar.GetValueOrDefault())
                {
                    //Acumulo solo los facturables
                    if (obra_actual.ObraTotalManoObraRealizado.HasValue)
                        obra_actual.ObraTotalManoObraRealizado = (obra_actual.ObraTotalManoObraRealizado.Value + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        obra_actual.ObraTotalManoObraRealizado = ((decimal)0.00) + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    //Apartado
                    if (usa_apartado)
                    {
                        if (el_apartado.ObraFaseTotalManoObraRealizado.HasValue)
                            el_apartado.ObraFaseTotalManoObraRealizado = (el_apartado.ObraFaseTotalManoObraRealizado.Value + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        else
                            el_apartado.ObraFaseTotalManoObraRealizado = ((decimal)0.00) + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }


                }
                else
                {
                    // Mode "N" adds only charges not marked for invoicing. With any other mode, or
                    // a charge that does not match, nothing is added, but the work is still saved
                    // below.
                    if (obra_actual.ObraTipoAcumularCargo == "N" && !cargo.Facturar.GetValueOrDefault())
                    {
                        //Acumulo solo los no facturables
                        if (obra_actual.ObraTotalManoObraRealizado.HasValue)
                            obra_actual.ObraTotalManoObraRealizado = (obra_actual.ObraTotalManoObraRealizado.Value + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        else
                            obra_actual.ObraTotalManoObraRealizado = ((decimal)0.00) + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        //Apartado
                        if (usa_apartado)
                        {
                            if (el_apartado.ObraFaseTotalManoObraRealizado.HasValue)
                                el_apartado.ObraFaseTotalManoObraRealizado = (el_apartado.ObraFaseTotalManoObraRealizado.Value + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            else
                                el_apartado.ObraFaseTotalManoObraRealizado = ((decimal)0.00) + Math.Round(Importe * cargo.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                    }
                }


            }
            // The section is saved only when one was loaded, and the work is always saved. The two
            // saves are separate, so they are not applied together as one unit.
            if (usa_apartado)
                el_apartado.Save();
            obra_actual.Save();
        }

        private void edtmanoobraprecio_Validating(object sender, CancelEventArgs e)
        {
        
        }

        /// <summary>
        /// The comment box is enabled only for "Cuadre", because only the virtual path reads it.
        /// limpia_detalle_de_linea sets index 0 and so disables it.
        /// </summary>
        private void comboBoxcuadre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxcuadre.SelectedIndex == 1)
                edtmanoobradesc.Enabled = true;
            else
                edtmanoobradesc.Enabled = false;

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }

}
