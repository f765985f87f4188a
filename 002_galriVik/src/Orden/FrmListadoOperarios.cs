/*
 * Lets the user pick an employee from a grid showing code and name, and returns the chosen code
 * through the public seleccionado field. The list loads when the form is first shown and again
 * after each filter typed into the touch input dialog. recarga resets the query, then loads every
 * row or only rows whose Nombre contains the filter text. Accepting by button, double-click, Enter
 * or the save key reads the current row's Codigo before closing.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;

namespace galriVik.Orden
{
    public partial class FrmListadoOperarios : ControlFormulario.FormBase
    {
        string condicion = "";
        /// <summary>
        /// Stays -1 when the form closes without an accepted row; an accepted row with a null
        /// Codigo yields 0.
        /// </summary>
        public int seleccionado = -1;
        public FrmListadoOperarios()
        {
            InitializeComponent();
        }

        private void FrmListadoOperarios_Load(object sender, EventArgs e)
        {

        }

        private void recarga()
        {
            // Resets the query first so an earlier Where clause is not combined with this load.
            erpObrMaestroEmpleadosCollection1.QueryReset();
            if (condicion == "")
                erpObrMaestroEmpleadosCollection1.LoadAll();
            else
            {
                // The filter is wrapped in % on both sides, so "ana" matches any Nombre containing
                // ana.
                erpObrMaestroEmpleadosCollection1.Query.Where(erpObrMaestroEmpleadosCollection1.Query.Nombre.Like("%" + condicion + "%"));
             
                erpObrMaestroEmpleadosCollection1.Query.Load();
            }
            // Makes the grid re-read the reloaded collection; false means the values changed, not
            // the schema.
            bindingSource1.ResetBindings(false);
        }
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            condicion = "";
            recarga();
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                seleccionado = ((ErpObrMaestroEmpleados)bindingSource1.Current).Codigo.GetValueOrDefault();
                Close();
            }
            else Close();
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);
        }
        private void FrmListadoOperarios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && (e.Control == false))
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter goes through the double-click handler, which accepts the focused row.
                gridView1_DoubleClick(sender, new EventArgs());
            }

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();

        }

        private void FrmListadoOperarios_Shown(object sender, EventArgs e)
        {
            recarga();
        }

        private void btnfiltar_Click(object sender, EventArgs e)
        {
            galriVik.TPV.FrmInputTactil form = new TPV.FrmInputTactil("Filtrar", "Introduce Valor de Filtro","");
            if (form.ShowDialog() == DialogResult.OK)
            {
                condicion = form.valor;
                recarga();
            }
            form.Dispose();
        }


    }
}
