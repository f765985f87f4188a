/*
 * Keeps the task types of works (code, name, description, order, final and active flags) in a grid
 * and an edit panel that share one BindingSource over the same collection. The form starts in
 * browse mode: recarga loads every row and locks the editors. New or Modify switches to edit mode
 * by unlocking the editors, disabling the grid and swapping the toolbar for Accept and Cancel.
 * Accept checks the fields and saves the whole collection; Cancel discards changes and reloads.
 * Delete saves straight after marking the current row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;

using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;

namespace galriVik.Obras
{
    public partial class FrmTiposTareas : FormBase
    {

        public FrmTiposTareas()
        {
            InitializeComponent();
        }
        void recarga()
        {

            // Clears any query conditions before loading, so LoadAll fetches every row;
            // ResetBindings then refreshes the grid and the bound editors, and the editors are
            // locked again for browse mode.
            erpTipoTareasObraCollection1.QueryReset();
            erpTipoTareasObraCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
        }
        void FrmTiposTareas_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Shows either the browse buttons or the Accept and Cancel pair, never both, so edit mode
        /// can only be left through Accept or Cancel.
        /// </summary>
        void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            this.btnentrada.Visible = !hab;
            this.btnmodifica.Visible = !hab;
            this.btneliminar.Visible = !hab;
            this.bSalir.Visible = !hab;

            this.btnacepta.Visible = hab;
            this.btncancela.Visible = hab;
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            ErpTipoTareasObra nuevoMotivo = erpTipoTareasObraCollection1.AddNew();
            // An id of 0 marks the row as not yet saved; btnacepta relies on this to choose its
            // duplicate-code check, and the Find below uses it to select the new row.
            nuevoMotivo.TipoTareaId = 0;
            nuevoMotivo.TipoTareaFinal = false;
            nuevoMotivo.TipoTareaActiva = true;
            Nullable<int> orden = 1;

            // Reads only the row with the highest order and proposes one more: if the highest is 7
            // the new row gets 8. With no rows, orden stays 1; a row with a null order counts as 0
            // and also gives 1.
            ErpTipoTareasObra buscarMaJMin = new ErpTipoTareasObra();
            buscarMaJMin.Query.es.Top = 1;
            buscarMaJMin.Query.OrderBy(buscarMaJMin.Query.TipoTareaOrden.Descending);
            if (buscarMaJMin.Query.Load())
            {
                orden = buscarMaJMin.TipoTareaOrden.GetValueOrDefault() + 1;
            }

            nuevoMotivo.TipoTareaOrden = orden;

            bindingSource1.ResetBindings(false);
            bindingSource1.Position = bindingSource1.Find("TipoTareaId", nuevoMotivo.TipoTareaId.GetValueOrDefault());
            // The grid is disabled so the current row cannot change while the panel is being
            // edited.
            this.gridControl1.Enabled = false;

            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
            this.Habilita_Botonera_Aceptar_Cancelar(true);
            this.editcod.Focus();
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Edits the current row in place; with an empty collection there is nothing to edit.
            if (erpTipoTareasObraCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                this.Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpTipoTareasObraCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el tipo de tarea seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    try
                    {
                        ErpTipoTareasObra eliminarDevol = (ErpTipoTareasObra)bindingSource1.Current;
                        // The row is only flagged; Save on the collection sends the delete to the
                        // database. Any exception from the save is reported as an
                        // existing-relations error.
                        eliminarDevol.MarkAsDeleted();
                        erpTipoTareasObraCollection1.Save();
                        MessageBox.Show("Se ha eliminado el tipo de tarea correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el tipo de tarea. Relaciones ya Existentes, Consulte a su Administrador");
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

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate pushes the value still held by the focused editor into the bound row before
            // it is checked.
            if (!this.Validate())
                return;


            #region LOGICA DE NEGOCIO (Obligatorios y Consistencia)
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                this.editcod.Focus();
                return;
            }

            ErpTipoTareasObra periodo = (ErpTipoTareasObra)bindingSource1.Current;




            if (editperiodo.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                this.editperiodo.Focus();
                return;
            }

            ErpTipoTareasObra consistencia = new ErpTipoTareasObra();

            // A saved row is excluded from the search by its own id, so keeping its unchanged code
            // is not a duplicate; a new row (id 0) clashes with any stored row using the same
            // code.
            if (periodo.TipoTareaId.GetValueOrDefault() != 0)
            {
                consistencia.Query.Where(consistencia.Query.TipoTareaCodigo.Equal(editcod.Text) & consistencia.Query.TipoTareaId.NotEqual(periodo.TipoTareaId));
            }
            else
            {
                consistencia.Query.Where(consistencia.Query.TipoTareaCodigo.Equal(editcod.Text));
            }
            if (consistencia.Query.Load())
            {
                MessageBox.Show("Error: El Código del tipo de tarea ya existe.");
                this.editcod.Focus();
                return;
            }

            #endregion
            #region Operación base de Datos
            // EndEdit commits the editors to the current row before the collection is written to
            // the database.
            bindingSource1.EndEdit();
            erpTipoTareasObraCollection1.Save();
            bindingSource1.ResetBindings(false);
            #endregion

            #region Restaurar los Controles
            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
            this.Habilita_Botonera_Aceptar_Cancelar(false);

            #endregion
            gridControl1.Enabled = true;
            return;

        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // After cancelling the pending edit, recarga reloads from the database, dropping
            // unsaved new rows and locking the editors again.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.RefreshDataSource();
            this.gridControl1.Enabled = true;
            recarga();

        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form; Return passes 1 to mcontrol.
        /// </summary>
        private void FrmTiposTareas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true; this.Close();
                return;
            }
            else if (e.KeyCode == Keys.Return)
            {

                e.Handled = true; mcontrol(1);
                return;
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the code, name and order editors and both check boxes: Up
        /// passes -1 and Down passes 1 to mcontrol.
        /// </summary>
        private void editcod_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {

                e.Handled = true; mcontrol(-1); return;
            }
            else if (e.KeyCode == Keys.Down)
            {

                e.Handled = true; mcontrol(1);
                return;
            }
        }
    }
}
