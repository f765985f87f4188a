/*
 * Lists the records of ErpClavesCuentaCobroCollection in a read-only grid and edits the current
 * record through three text boxes bound to the same BindingSource. The form switches between a
 * browse mode (new, modify, delete, exit) and an edit mode (accept, cancel). While editing, the
 * grid is disabled so the current row cannot change under the editors. Accept and delete write
 * through the collection's Save, while cancel and form load both reload every row through recarga.
 * Key presses are routed to the same click handlers, and each shortcut is guarded by whether its
 * button is visible.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Administracion
{
    public partial class frmClaveCuentaCobro : ControlFormulario.FormBase
    {
        /// <summary>
        /// Read only in btnacepta_Click, where false turns on the duplicate-key check. Nothing here
        /// sets it to true, so that check runs on every accept, for new and modified rows alike.
        /// </summary>
        private bool editando = false;

        public frmClaveCuentaCobro()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Starts edit mode on a new blank row that is appended to the collection.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            this.editando = false;
            BusinessObjects.ErpClavesCuentaCobro ed = erpClavesCuentaCobroCollection1.AddNew();
            // Makes the appended row current, so the bound editors show it instead of the row that
            // was selected before.
            bindingSource1.MoveLast();
            this.gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            edtclave.Focus();
        }


        /// <summary>
        /// Edits the current row in place without keeping a copy, so cancel depends on CancelEdit
        /// and the reload in recarga to restore it.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // With an empty collection there is no current row to edit or delete.
            if (erpClavesCuentaCobroCollection1.Count > 0)
            {
                this.gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }


        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpClavesCuentaCobroCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la calve?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        BusinessObjects.ErpClavesCuentaCobro _er_ren = (BusinessObjects.ErpClavesCuentaCobro)bindingSource1.Current;
                        // The deletion is only marked on the object, and Save writes it out. An
                        // exception from either call ends in the generic error message.
                        _er_ren.MarkAsDeleted();
                        erpClavesCuentaCobroCollection1.Save();
                        MessageBox.Show("Se ha eliminado la clave correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la retención.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }


        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Validation runs in order: empty key, duplicate key, empty description, empty account.
        /// The first two return at once. The last two also leave edit mode open, with focus on the
        /// field that failed.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpClavesCuentaCobro _erp_clave = (BusinessObjects.ErpClavesCuentaCobro)bindingSource1.Current;
            if (edtclave.Text.Trim() == "")
            {
                MessageBox.Show("La clave de cuenta de cobro no puede estar vacía");
                return;
            }

            if (!this.editando)
            {
                BusinessObjects.ErpClavesCuentaCobro _erp_consulta = new BusinessObjects.ErpClavesCuentaCobro();
                // A null Id means the row has never been saved, so any stored row with the same
                // key counts as a duplicate. A saved row excludes its own Id; for example, row 7
                // with key "A" only clashes with another row whose key is "A".
                if (_erp_clave.Id == null)
                    _erp_consulta.Query.Where(_erp_consulta.Query.Clave == edtclave.Text.Trim());
                else
                    _erp_consulta.Query.Where(_erp_consulta.Query.Clave == edtclave.Text.Trim() & _erp_consulta.Query.Id != _erp_clave.Id);
                // A successful Load means at least one other row already uses this key.
                if (_erp_consulta.Query.Load())
                {
                    MessageBox.Show("La clave de cuenta de cobro introducida está duplicada");
                    return;
                }
            }

            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo descripción no puede estar vacío.");
                editnombre.Focus();
            }
            else if (edittipo.Text.Trim() == "")
            {
                MessageBox.Show("El campo cuenta contable no puede estar vacío.");
                edittipo.Focus();
            }
            else
            {
                // Pushes pending editor values into the current object, so Save does not miss the
                // field that was last typed.
                bindingSource1.EndEdit();
                erpClavesCuentaCobroCollection1.Save();
                bindingSource1.ResetBindings(false);
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                Habilita_Botonera_Aceptar_Cancelar(false);
                this.gridControl1.Enabled = true;
            }
        }


        /// <summary>
        /// CancelEdit drops pending binding changes. The recarga call then reloads every row, which
        /// also discards a blank row added by btnentrada_Click and returns the editors to
        /// read-only.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.RefreshDataSource();
            this.gridControl1.Enabled = true;
            recarga();
        }

        /// <summary>
        /// Shared by form load and cancel. It replaces the collection with every stored row,
        /// selects the first one and disables the editors for browse mode.
        /// </summary>
        private void recarga()
        {
            erpClavesCuentaCobroCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void frmClaveCuentaCobro_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// True shows only accept and cancel (edit mode), and false shows only the browse buttons.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        /// <summary>
        /// Return and Down call mcontrol with 1, and Up calls it with -1. The shortcuts below fire
        /// only while their button is visible, so edit keys do nothing in browse mode and the
        /// reverse also holds.
        /// </summary>
        private void frmClaveCuentaCobro_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo && btnentrada.Visible)
            {
                e.Handled = true;
                this.btnentrada_Click(sender, new System.EventArgs());
            }

            if (e.KeyCode == TiendaComun.KeyData.ttarifa && btnmodifica.Visible)
            {
                e.Handled = true;
                this.btnmodifica_Click(sender, new System.EventArgs());
            }

            if (e.KeyCode == TiendaComun.KeyData.telimina && btneliminar.Visible)
            {
                e.Handled = true;
                this.btneliminar_Click(sender, new System.EventArgs());
            }

            // Ignores the save key when it is pressed together with Ctrl.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && btnacepta.Visible && !e.Control)
            {
                e.Handled = true;
                this.btnacepta_Click(sender, new System.EventArgs());
            }

            // Escape cancels while in edit mode, and otherwise closes the form.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (btncancela.Visible)
                {
                    btncancela_Click(sender, new EventArgs());
                }
                else
                    this.Close();
            }
        }
    }
}
