/*
 * Lists expense records in a read-only grid and edits the current one in the detail box below,
 * with both bound through bindingSource1 to erpObrMaestroGastosCollection1. Load sets the total's
 * numeric format and calls recarga, which loads every row and locks the detail controls. The new
 * and modify buttons disable the grid, unlock the details and swap the toolbar to
 * Aceptar/Cancelar. Aceptar validates and saves the collection, and Cancelar discards the edit and
 * reloads. Delete saves at once after a confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TiendaDatos;
using  EntitySpaces.Interfaces;
using ControlFormulario;
using galriVik.Genericas;
using galriVik.Modulos;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.UI;
using TiendaComun;
using BusinessObjects;


namespace galriVik.Obras
{
    public partial class FrmGastos : FormBase
    {
        public FrmGastos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Switches between browse mode (new, modify, delete, exit) and edit mode (accept, cancel),
        /// so only one of the two button sets is shown.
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
        /// Clears grid sorting and column filters so the grid again shows every row, then moves to
        /// the first record and disables the detail controls.
        /// </summary>
        void recarga()
        {
            erpObrMaestroGastosCollection1.LoadAll();
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        private void btnentrada_Click(object sender, EventArgs e)
        {
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            // AddNew appends the record, and MoveLast makes it current. That only works because
            // sorting and filters were just cleared.
            BusinessObjects.ErpObrMaestroGastos Reg = erpObrMaestroGastosCollection1.AddNew();
            bindingSource1.MoveLast();
            gridControl1.Enabled = false;   
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            // Proposes the next code from the row with the highest Codigo. An empty table gives a
            // null Codigo and starts at 1; a highest code of 41 gives 42. Only the editor text is
            // set here.
            ErpObrMaestroGastos ctamax = new ErpObrMaestroGastos();
            ctamax.Query.es.Top = 1;
            ctamax.Query.OrderBy(ctamax.Query.Codigo.Descending);
            ctamax.Query.Load();
            if (!ctamax.Codigo.HasValue)
                editcod.Text = "1";
            else
                editcod.Text = Convert.ToString(Convert.ToInt32(ctamax.Codigo) + 1);
            checkBoxdesplaza.Checked = false;
            editcod.Focus();
        }

        private void FrmGastos_Load(object sender, EventArgs e)
        {
            Funciones_Estandar.FormateoNumericoTextEdit(edittotal, EmpresaData.DECIMALES, 0);
            recarga();
        }
        /// <summary>
        /// Escape closes the form. Down and Return call mcontrol(1), and Up calls mcontrol(-1).
        /// </summary>
        private void FrmGastos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                 Close();
            }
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
       }
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Edit mode is entered only when the grid has rows; the current record is then changed
            // in place until Aceptar or Cancelar.
            if (gridView1.DataRowCount > 0)
            {
               gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Imposible realizar la operación");
            }
        }
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el gasto?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {

                        // The current record is marked deleted and the collection is saved at
                        // once; any failure is shown with the exception's message.
                        ErpObrMaestroGastos gasto = (BusinessObjects.ErpObrMaestroGastos)bindingSource1.Current;
                        gasto.MarkAsDeleted();
                        erpObrMaestroGastosCollection1.Save();
                        MessageBox.Show("Se ha eliminado el gasto correctamente");

                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Error al eliminar el gasto. Nota: " + err.Message);
                    }

                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Checks run in order: the code must not be blank, the name must not be blank, and the
            // code must be unique. Int32.Parse relies on editcod's digits-only mask, and its
            // 8-character limit keeps values below Int32's maximum.
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }
           ErpObrMaestroGastos entidad = ((ErpObrMaestroGastos) bindingSource1.Current);
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }
            ErpObrMaestroGastos numeros = new ErpObrMaestroGastos();
            // An existing record has an Id, so its own row is excluded and keeping the same code
            // is not a duplicate. A new record has no Id yet, so any match is a duplicate.
            if (entidad.Id.HasValue)
                numeros.Query.Where(numeros.Query.Codigo == Int32.Parse(editcod.Text) & numeros.Query.Id != entidad.Id);
            else
                numeros.Query.Where(numeros.Query.Codigo == Int32.Parse(editcod.Text));
            if (numeros.Query.Load())
            {
                MessageBox.Show("Error: El Código del gasto ya existe.");
                editcod.Focus();
                return;
            }
            
            // A blank or zero total is stored as 0 before EndEdit commits the editors' values to
            // the record.
            if (edittotal.Text.Trim() == "" || Convert.ToDecimal(edittotal.Text) == 0)
                entidad.Total=0;
            bindingSource1.EndEdit();
            // EsDesplazamiento is copied from the checkbox after EndEdit, just before the save.
            entidad.EsDesplazamiento = checkBoxdesplaza.Checked;
            erpObrMaestroGastosCollection1.Save();
            bindingSource1.ResetBindings(false);


            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true; 

        }

        /// <summary>
        /// Cancels the pending edit, restores browse mode, and ends with recarga, which reloads
        /// every row from the database.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource(); 
           gridControl1.Enabled = true; 

            recarga();
        }
        
 
    }
}
