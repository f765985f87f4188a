/*
 * Maintains the billing periods through one BindingSource: the read-only grid and the boxes in
 * groupBox1 both follow its current row of erpPeriodoCollection1. The form has a browsing mode
 * (grid enabled, boxes locked, Nueva/Modificar/Eliminar/Salir shown) and an editing mode (grid
 * disabled, boxes unlocked, Aceptar/Cancelar shown). Nueva Entrada and Modificar enter editing;
 * Aceptar leaves it after validating and saving, and Cancelar leaves it by reloading from the
 * database.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Servicios
{
    /// <summary>
    /// Adm. Periodos: the billing periods of the service contracts (ERP_PERIODO: code, name, days,
    /// whether the service is billed by month), kept as FrmEstadoServicios keeps the contract states.
    /// </summary>
    public partial class FrmPeriodo : ControlFormulario.FormBase
    {
        public FrmPeriodo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every period, rebinds the grid and boxes, selects the first row and locks the
        /// boxes; it runs on load and after Cancelar.
        /// </summary>
        private void recarga()
        {
            erpPeriodoCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void FrmPeriodo_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// True shows only Aceptar/Cancelar for editing; false restores the browsing buttons.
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

        private void btnentrada_Click(object sender, EventArgs e)
        {
            // The new row goes at the end, so MoveLast selects it; disabling the grid keeps the
            // selection from leaving it during the edit.
            erpPeriodoCollection1.AddNew();
            bindingSource1.MoveLast();
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            checkBoxMes.Checked = false;
            editcod.Focus();
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // An empty list has no current row to edit.
            if (erpPeriodoCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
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
            if (erpPeriodoCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el periodo seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Deletes the row selected in the grid by marking it and saving the
                        // collection; any exception only shows the error message.
                        ErpPeriodo periodo = (ErpPeriodo)bindingSource1.Current;
                        periodo.MarkAsDeleted();
                        erpPeriodoCollection1.Save();
                        MessageBox.Show("Se ha eliminado el periodo correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el periodo.");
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
            Close();
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Discards the pending edit; recarga then reloads the rows from the database and locks
            // the boxes again.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            int dias;
            // Checks run in order code, name, days; the first failure focuses its box and returns
            // with editing mode still active.
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo Periodo no puede estar vacío.");
                editnombre.Focus();
                return;
            }
            // Days must parse as a positive integer: "30" passes, while "0", "-3" or "abc" are
            // rejected.
            if (!int.TryParse(editdias.Text.Trim(), out dias) || dias <= 0)
            {
                MessageBox.Show("El campo Días debe ser un número mayor que cero.");
                editdias.Focus();
                return;
            }
            // Writes the trimmed, validated values onto the current row, replacing what the
            // bindings wrote.
            ErpPeriodo periodo = (ErpPeriodo)bindingSource1.Current;
            periodo.Codigo = editcod.Text.Trim();
            periodo.Periodo = editnombre.Text.Trim();
            periodo.Dias = dias;
            periodo.ServicioMes = checkBoxMes.Checked;

            ErpPeriodo consulta = new ErpPeriodo();
            // A new row (no Id or Id ≤ 0) clashes with any stored row of the same code; an
            // existing row excludes itself, so row 4 saved with code "M" clashes only if another
            // row has "M".
            if (periodo.Id == null || periodo.Id <= 0)
                consulta.Query.Where(consulta.Query.Codigo.Equal(periodo.Codigo));
            else
                consulta.Query.Where(consulta.Query.Codigo.Equal(periodo.Codigo), consulta.Query.Id.NotEqual(periodo.Id));
            if (consulta.Query.Load())
            {
                MessageBox.Show("Error: El Código del periodo ya existe.");
                editcod.Focus();
                return;
            }
            // EndEdit commits the bound edit before Save writes the collection, and the form then
            // returns to browsing mode.
            bindingSource1.EndEdit();
            erpPeriodoCollection1.Save();
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
        }
    }
}
