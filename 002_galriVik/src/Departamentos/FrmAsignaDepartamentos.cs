/*
 * Lets the user pick three departments for the employee object handed in by the caller: gross pay,
 * indemnity and social security. On load it fills each code and name pair from the department ids
 * already stored on the employee. It also builds the department filter that every selection dialog
 * receives. Each code editor can be filled by typing a code, which is resolved when the editor is
 * validated, or through a selection dialog opened by its button or by the search key. Accepting
 * turns each code back into an id, writes the three ids onto the same employee object and returns
 * OK, so the caller reads the result from the object it passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BusinessObjects;

using TiendaComun;
using TiendaNegocio;

namespace galriVik.Departamentos
{
    public partial class FrmAsignaDepartamentos : ControlFormulario.FormBase
    {
        /// <summary>
        /// The instance created here is replaced in the constructor, so the form always works on
        /// the caller's object and its changes stay visible to the caller.
        /// </summary>
        private ErpObrMaestroEmpleados empleados = new ErpObrMaestroEmpleados();

        /// <summary>
        /// The caller keeps its reference to emp and, once the dialog returns OK, reads BrutoDpto,
        /// IndenDpto and SsDpto from it.
        /// </summary>
        public FrmAsignaDepartamentos(ErpObrMaestroEmpleados emp)
        {
            InitializeComponent();
            empleados = emp;

        }

        /// <summary>
        /// Set in Load from the children of the employee's department and passed unchanged to every
        /// selection dialog; it is null until Load has run.
        /// </summary>
        private List<int> filtros;

        /// <summary>
        /// The key checks are separate ifs rather than else-ifs, so each one is tested on every key
        /// release.
        /// </summary>
        private void FrmAsignaDepartamentos_KeyUp(object sender, KeyEventArgs e)
        {
                if (e.KeyCode == Keys.Escape)//escape
                {
                    this.Close();
                }
                // F3 only counts when Ctrl is not held, and it takes the same path as clicking the
                // accept button.
                if (e.KeyCode == KeyData.tguarda && !e.Control)//F3
                {
                    e.Handled = true;
                    bAceptar_Click(sender, e);


                }

                if (e.KeyCode == Keys.Return)
                {
                    this.mcontrol(1);
                    e.Handled = true;

                }

        }

        /// <summary>
        /// Validate runs the Validating handler of the focused editor first, so a code typed but
        /// not yet confirmed is resolved before the texts are read.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {

            //validaciones

            if (!this.Validate())
            { 
                return; 
            }

            // The id stays -1 when no department row matches the code, and that -1 is then written
            // to the employee; an empty field instead stops the whole accept with a message.
            int id_bruto = -1;
            if (edtdeparbruto.Text.Trim()!="")
            {
                ErpDepartamentos pp = new ErpDepartamentos();

                // Matches on the trimmed code; if the matched row has a null IdDepart,
                // GetValueOrDefault yields 0.
                pp.Query.Where(pp.Query.Codigo== edtdeparbruto.Text.Trim());

                if(pp.Query.Load())
                {
                    id_bruto = pp.IdDepart.GetValueOrDefault();
                }
            }
            else
            {
                MessageBox.Show("Rellene Departamentos para el Bruto");
                return;
            }
            int id_indem = -1;
            if (edtdeparindenizacion.Text.Trim()!="")
            {
                ErpDepartamentos pp = new ErpDepartamentos();

                pp.Query.Where(pp.Query.Codigo == edtdeparindenizacion.Text.Trim());

                if (pp.Query.Load())
                {
                    id_indem = pp.IdDepart.GetValueOrDefault();
                }
            }
            else
            {
                MessageBox.Show("Rellene Departamentos para la indemnización");
                return;
            }

            int id_ss = -1;
            if (edtdeparss.Text.Trim() != "")
            {
                ErpDepartamentos pp = new ErpDepartamentos();

                pp.Query.Where(pp.Query.Codigo == edtdeparss.Text.Trim());

                if (pp.Query.Load())
                {
                    id_ss = pp.IdDepart.GetValueOrDefault();
                }
            }
            else
            {
                MessageBox.Show("Rellene Departamentos para la seguridad social");
                return;
            }
           
            // The three ids are assigned only after all three fields have passed their checks, so
            // any early return leaves the employee unchanged.
            empleados.BrutoDpto = id_bruto;
            empleados.IndenDpto = id_indem;
            empleados.SsDpto = id_ss;
           
            // Setting DialogResult on a modal form closes it; the exit button and Escape call
            // Close instead, so the caller does not receive OK from them.
            this.DialogResult = DialogResult.OK;
  
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Resolves the typed gross-pay code to an id, where -1 means not found, then reloads the
        /// row to rewrite the code and show the name. For example, an unknown code shows a message,
        /// clears both boxes and refocuses the editor. e.Cancel is never set, so focus can still
        /// move on.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtdeparbruto.Text.Trim() != "")
            {
                int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdeparbruto.Text.Trim());
                if (id != -1)
                {
                    ErpDepartamentos dpto = new ErpDepartamentos();
                    dpto.LoadByPrimaryKey(id);
                    edtdeparbruto.Text = dpto.Codigo;
                    edtnombredepbruto.Text = dpto.Nombre;


                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredepbruto.Text = "";
                    edtdeparbruto.Text = "";
                    edtdeparbruto.Focus();
                }
            }
            else
            {
                edtnombredepbruto.Text = "";

            }
        }

        /// <summary>
        /// Opens the selection dialog with the shared filter and takes only the first selected id;
        /// if nothing was chosen, both boxes keep their current text.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento sele = new FrmSeleccionaDepartamento(false,false);
            
            sele.filtros = filtros;
            sele.ShowDialog();
            sele.Dispose();
            if (sele.seleccionado.Count > 0)
            {
                ErpDepartamentos dpto = new ErpDepartamentos();
                dpto.LoadByPrimaryKey(sele.seleccionado[0]);
                edtdeparbruto.Text = dpto.Codigo;
                edtnombredepbruto.Text = dpto.Nombre;
            }
     
        }

        /// <summary>
        /// The search key (KeyData.tbusca) offers the same selection as the editor's button, and
        /// marking the event handled stops further processing of that key.
        /// </summary>
        private void edtdepar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                FrmSeleccionaDepartamento sele = new FrmSeleccionaDepartamento(false, false);
                
                sele.filtros = filtros;
                sele.ShowDialog();
                sele.Dispose();
                if (sele.seleccionado.Count > 0)
                {
                    ErpDepartamentos dpto = new ErpDepartamentos();
                    dpto.LoadByPrimaryKey(sele.seleccionado[0]);
                    edtdeparbruto.Text = dpto.Codigo;
                    edtnombredepbruto.Text = dpto.Nombre;
                }
            }
        }

        /// <summary>
        /// The designer wires this handler to the indemnity editor; it applies the same
        /// resolve-or-clear rule as the gross-pay editor, but to the indemnity boxes.
        /// </summary>
        private void editdeparventas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtdeparindenizacion.Text.Trim() != "")
            {
                int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdeparindenizacion.Text.Trim());
                if (id != -1)
                {
                    ErpDepartamentos dpto = new ErpDepartamentos();
                    dpto.LoadByPrimaryKey(id);
                    edtdeparindenizacion.Text = dpto.Codigo;
                    edtnombredepindem.Text = dpto.Nombre;


                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredepindem.Text = "";
                    edtdeparindenizacion.Text = "";
                    edtdeparindenizacion.Focus();
                }
            }
            else
            {
                edtnombredepindem.Text = "";

            }
        }

        /// <summary>
        /// This is the button handler for the indemnity editor; a selection fills both its code and
        /// its name box.
        /// </summary>
        private void edtdeparventas_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento sele = new FrmSeleccionaDepartamento(false, false);
          
            sele.filtros = filtros;
            sele.ShowDialog();
            sele.Dispose();
            if (sele.seleccionado.Count > 0)
            {
                ErpDepartamentos dpto = new ErpDepartamentos();
                dpto.LoadByPrimaryKey(sele.seleccionado[0]);
                edtdeparindenizacion.Text = dpto.Codigo;
                edtnombredepindem.Text = dpto.Nombre;
            }
        }

        /// <summary>
        /// The search key on the indemnity editor opens the same filtered selection dialog as its
        /// button.
        /// </summary>
        private void edtdeparventas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                FrmSeleccionaDepartamento sele = new FrmSeleccionaDepartamento(false, false);
               
                sele.filtros = filtros;
                sele.ShowDialog();
                sele.Dispose();
                if (sele.seleccionado.Count > 0)
                {
                    ErpDepartamentos dpto = new ErpDepartamentos();
                    dpto.LoadByPrimaryKey(sele.seleccionado[0]);
                    edtdeparindenizacion.Text = dpto.Codigo;
                    edtnombredepindem.Text = dpto.Nombre;
                }
            }
        }

        /// <summary>
        /// The designer wires this handler to the social security editor; an unknown code clears
        /// both of its boxes and returns focus to the editor.
        /// </summary>
        private void edtdeparexistencias_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtdeparss.Text.Trim() != "")
            {
                int id = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdeparss.Text.Trim());
                if (id != -1)
                {
                    ErpDepartamentos dpto = new ErpDepartamentos();
                    dpto.LoadByPrimaryKey(id);
                    edtdeparss.Text = dpto.Codigo;
                    edtnombredeparss.Text = dpto.Nombre;


                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredeparss.Text = "";
                    edtdeparss.Text = "";
                    edtdeparss.Focus();
                }
            }
            else
            {
                edtnombredeparss.Text = "";

            }
        }

        /// <summary>
        /// This is the button handler for the social security editor, using the same filter and
        /// first-selection rule.
        /// </summary>
        private void edtdeparexistencias_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento sele = new FrmSeleccionaDepartamento(false, false);
            
            sele.filtros = filtros;
            sele.ShowDialog();
            sele.Dispose();
            if (sele.seleccionado.Count > 0)
            {
                ErpDepartamentos dpto = new ErpDepartamentos();
                dpto.LoadByPrimaryKey(sele.seleccionado[0]);
                edtdeparss.Text = dpto.Codigo;
                edtnombredeparss.Text = dpto.Nombre;
            }
        }

        /// <summary>
        /// The search key on the social security editor works the same way as its button.
        /// </summary>
        private void edtdeparexistencias_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                FrmSeleccionaDepartamento sele = new FrmSeleccionaDepartamento(false, false);
             
                sele.filtros = filtros;
                sele.ShowDialog();
                sele.Dispose();
                if (sele.seleccionado.Count > 0)
                {
                    ErpDepartamentos dpto = new ErpDepartamentos();
                    dpto.LoadByPrimaryKey(sele.seleccionado[0]);
                    edtdeparss.Text = dpto.Codigo;
                    edtnombredeparss.Text = dpto.Nombre;
                }
            }
        }

        /// <summary>
        /// An employee with no department becomes key 0 here, and the filter is built from that
        /// key. An unset stored id also becomes key 0; when no row exists for a key, that editor is
        /// left blank and must be filled before accepting.
        /// </summary>
        private void FrmAsignaDepartamentos_Load(object sender, EventArgs e)
        {
            filtros = TiendaNegocio.Departamentos.devuelve_hijos(empleados.DepartamentoFk.GetValueOrDefault());

            ErpDepartamentos comprobar = new ErpDepartamentos();
            if (comprobar.LoadByPrimaryKey(empleados.BrutoDpto.GetValueOrDefault()))
            {
                edtdeparbruto.Text = comprobar.Codigo;
                edtnombredepbruto.Text = comprobar.Nombre;
            }
            // The same entity is reused for all three loads, so its query is reset between them to
            // keep one lookup from carrying into the next.
            comprobar.QueryReset();
            if (comprobar.LoadByPrimaryKey(empleados.IndenDpto.GetValueOrDefault()))
            {
                edtdeparindenizacion.Text = comprobar.Codigo;
                edtnombredepindem.Text = comprobar.Nombre;
            }
            comprobar.QueryReset();
            if (comprobar.LoadByPrimaryKey(empleados.SsDpto.GetValueOrDefault()))
            {
                edtdeparss.Text = comprobar.Codigo;
                edtnombredeparss.Text = comprobar.Nombre;
            }

        }




    }
}
