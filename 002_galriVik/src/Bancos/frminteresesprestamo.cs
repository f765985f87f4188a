/*
 * Shows and edits the interest-rate history of one loan, whose key comes in through the
 * constructor. On load the bound collection is queried for that loan's rows, and the grid and the
 * bottom panel's editors both follow bindingSource1. The new and edit buttons choose the row to
 * work on and switch to edit mode, and accept writes the editor values into it and saves. The
 * shared field select carries that row from the new or edit handler to the accept handler, so
 * accept must follow one of them.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;




namespace galriVik.Bancos
{
    public partial class frminteresesprestamo : ControlFormulario.FormBase
    {

        /// <summary>
        /// Row being added or edited; set by the new and edit handlers and read by accept.
        /// </summary>
        ErpPrestamosIntereses select;

        private DevExpress.XtraGrid.GridControl rejillaintereses;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpPrestamosInteresesCollection erpPrestamosInteresesCollection1;
        private System.Windows.Forms.Panel PanelDatos;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPrestamo;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaAplica;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit Importe;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripButton BtnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton btngeneracuadro;

        /// <summary>
        /// Loan key used both to filter the load and to stamp new rows.
        /// </summary>
        int id_prestamo = 0;


        public frminteresesprestamo(int _id_prestamo)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            id_prestamo = _id_prestamo;
        }



        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
  
        private void frminteresesprestamo_Load(object sender, EventArgs e)
        {
            // Clears earlier query conditions so the Where below does not stack on a previous one.
            this.erpPrestamosInteresesCollection1.QueryReset();
            this.erpPrestamosInteresesCollection1.Query.Where(
                this.erpPrestamosInteresesCollection1.Query.IdPrestamo.Equal(id_prestamo));
            this.erpPrestamosInteresesCollection1.Query.Load();
            // The collection is filled after binding was set up, so bound controls are told to
            // reread it.
            this.bindingSource1.ResetBindings(false);
            habilita(false);
        }



        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches between browse mode (hab false: new, edit, delete and exit shown, panel
        /// disabled) and edit mode (accept and cancel shown, panel enabled).
        /// </summary>
        private void habilita(bool hab)
        {
            this.bindingNavigatorAddNewItem.Visible = !hab;
            this.BtnElimina.Visible = !hab;
            this.tsbttTabla.Visible = !hab;
            this.bSalir.Visible = !hab;
            this.btnacepta.Visible = hab;
            this.btncancela.Visible = hab;
            this.PanelDatos.Enabled = hab;
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            select = erpPrestamosInteresesCollection1.AddNew();
            // Moves the binding position onto the new row so the panel editors show and edit it.
            bindingSource1.MoveLast();
            select.IdPrestamo = id_prestamo;
            habilita(true);
        }

        private void tsbttTabla_Click(object sender, EventArgs e)
        {
            // Grid rows are entities of the bound collection, so the focused row casts to the
            // entity type.
            select = (ErpPrestamosIntereses)gridView1.GetFocusedRow();
            habilita(true);
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            select.FechaAplica = edtfecha.Value;
            // Parsed with the current culture, so "5,25" gives 5.25 only where the comma is the
            // decimal separator; text that does not parse throws.
            select.Porcentaje = decimal.Parse(Importe.Text);
            // Saves the whole collection, not just select.
            this.erpPrestamosInteresesCollection1.Save();
            habilita(false);
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnElimina_Click(object sender, EventArgs e)
        {

        }

        
       
    }
}
