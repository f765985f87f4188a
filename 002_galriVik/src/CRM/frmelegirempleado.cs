/*
 * Shows a dialog where the user picks employees from a grid of every loaded employee and builds a
 * list of chosen ones. The two lists passed to the constructor hold codes and names at matching
 * indexes, and the list box shows the names in the same order. Adding appends to all three, and
 * removing deletes the same index from all three. Both lists are changed in place, so the caller
 * sees the result after Aceptar or Cancelar closes the dialog with OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.CRM
{
    public partial class frmelegirempleado : ControlFormulario.FormBase
    {
        /// <summary>
        /// Area rows are loaded in Load and used both to name each row's area in the grid and to
        /// fill the area filter popup.
        /// </summary>
        BusinessObjects.ErpAreaTrabajoCollection areas = new BusinessObjects.ErpAreaTrabajoCollection();
        /// <summary>
        /// The caller's list objects are stored, not copied, so every change made here is visible
        /// through the caller's own references.
        /// </summary>
        public frmelegirempleado(List<int> _lista_cod,List<string> _lista_nombres)
        {
            InitializeComponent();
            this.lista_cod = _lista_cod;
            this.lista_nombres = _lista_nombres;
            
        }

        public List<int> lista_cod = new List<int>();
        public List<string> lista_nombres = new List<string>();

        private void frmelegirempleado_Load(object sender, EventArgs e)
        {
            areas.LoadAll();
            // The list box items must line up index for index with lista_nombres and lista_cod,
            // because removal deletes by the list box's selected index.
            this.lseleccionados.Items.AddRange(this.lista_nombres.ToArray());
            erpObrMaestroEmpleadosCollection1.LoadAll();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The area column has no bound field, so its text comes from looking up the row's
            // CodArea text as an area Id. A blank code shows "SIN AREA", and a code with no
            // matching area leaves the default text.
            if (e.Column == this.colareatrabajo)
            {
                String id = this.gridView1.GetRowCellDisplayText(e.RowHandle, this.colCodArea);
                if (id.Trim() != "")
                {
                    areas.QueryReset();
                    areas.Query.Where(areas.Query.Id.Equal(id));
                    if (areas.Query.Load())
                    {
                        e.DisplayText = areas[0].NombreArea;
                    }
                }
                else
                {
                    e.DisplayText = "SIN AREA";
                }
            }
            // A name whose Codigo is already chosen is painted green, for example Codigo text "42"
            // when lista_cod contains 42.
            if (e.Column == this.colNombre)
            {
                String det = this.gridView1.GetRowCellDisplayText(e.RowHandle, colCodigo);
                if (det.Trim() != "")
                {
                    if (lista_cod.IndexOf(int.Parse(det)) != -1)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(40, 175, 54);
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            
        }

        private void carga_areas()
        {
            this.repositoryItemComboBox1.Items.Clear();
            foreach(BusinessObjects.ErpAreaTrabajo tt in areas)
            {
                this.repositoryItemComboBox1.Items.Add(tt.NombreArea);
            }
        }
        private void gridView1_ShowFilterPopupListBox(object sender, DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventArgs e)
        {
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only the focused row is added, even when several rows are selected. The duplicate check
        /// is by code, and a null Codigo counts as 0.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpObrMaestroEmpleados temp = (BusinessObjects.ErpObrMaestroEmpleados)this.gridView1.GetFocusedRow();
                if (lista_cod.IndexOf(temp.Codigo.GetValueOrDefault()) == -1)
                {
                    lista_cod.Add(temp.Codigo.GetValueOrDefault());
                    lista_nombres.Add(temp.Nombre);
                    this.lseleccionados.Items.Add(temp.Nombre);
                }
                else
                    MessageBox.Show("El empleado seleccionado ya está en la lista de asignados");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.lseleccionados.SelectedIndex != -1)
            {
                if (MessageBox.Show("Está seguro de eliminar al empleado de la lista?", "Eliminar empleado",
                    MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The list box entry is removed last so that SelectedIndex still points at the
                    // same position for the two list removals.
                    lista_cod.RemoveAt(this.lseleccionados.SelectedIndex);
                    lista_nombres.RemoveAt(this.lseleccionados.SelectedIndex);
                    this.lseleccionados.Items.RemoveAt(this.lseleccionados.SelectedIndex);
                }
            }

        }

        /// <summary>
        /// Lists every area name as a checked item in the filter popup for the area column only.
        /// </summary>
        private void gridView1_ShowFilterPopupListBox_1(object sender, DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventArgs e)
        {
            if (e.Column == this.colareatrabajo)
            {
                foreach (BusinessObjects.ErpAreaTrabajo tt in areas)
                {
                    e.ComboBox.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(tt.NombreArea));
                }
            }
        
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            DevExpress.XtraGrid.Columns.GridColumn columna = view.Columns["colareatrabajo"];
            if (columna != null && columna.FilterInfo != null)
            {
                string filtroSQL = columna.FilterInfo.FilterString;
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
