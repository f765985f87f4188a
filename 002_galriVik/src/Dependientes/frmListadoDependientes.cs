/*
 * Lists every dependiente in a read-only DevExpress grid with a filter row, loaded by Codigo
 * ascending when the form loads. Nuevo, Editar, a double-click or Enter open frmDatosDependiente
 * modally for the focused row or a new one, and the list is reloaded once that form closes.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Dependientes
{
    /// <summary>
    /// Listado de dependientes (ERP_DEPENDIENTES), abierto desde el menú Ventas > Dependientes: los
    /// dependientes por código con su comisión de venta y si son cajeros.
    /// </summary>
    public class frmListadoDependientes : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ToolStrip barra;

        public frmListadoDependientes()
        {
            InitializeComponent();
            this.Load += delegate { CargarDependientes(); };
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Codigo", "Código", 0), Columna("Nombre", "Nombre", 1),
                Columna("ComisionVenta", "Comisión venta", 2), Columna("CodSupervisor", "Supervisor", 3),
                Columna("EsCajero", "Cajero", 4), Columna("CodSerie", "Serie", 5) });
            this.barra = new ToolStrip { Name = "barra" };
            this.barra.Items.Add("Nuevo", null, delegate { AbrirFicha(-1); });
            this.barra.Items.Add("Editar", null, delegate { Editar(); });
            this.gridControl1.DoubleClick += delegate { Editar(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Editar();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "frmListadoDependientes";
            this.Titulo = "Listado de Dependientes";
        }

        /// <summary>
        /// FieldName binds the column to the entity property of that name; the index sets its
        /// position from left to right.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los dependientes ordenados por código.</summary>
        public void CargarDependientes()
        {
            ErpDependientesCollection col = new ErpDependientesCollection();
            ErpDependientesQuery q = (ErpDependientesQuery)col.Query;
            q.OrderBy(q.Codigo.Ascending);
            ((esDynamicQuery)q).Load();
            this.gridControl1.DataSource = col;
        }

        private void Editar()
        {
            // Nothing opens when no dependiente row has focus, as in an empty list.
            ErpDependientes dependiente = this.gridView1.GetFocusedRow() as ErpDependientes;
            if (dependiente != null) AbrirFicha(dependiente.IdDependiente.Value);
        }

        /// <summary>Abre la ficha del dependiente (frmDatosDependiente), en alta con -1, y recarga la lista al cerrarla.</summary>
        private void AbrirFicha(int idDependiente)
        {
            using (frmDatosDependiente ficha = new frmDatosDependiente(idDependiente))
                ficha.ShowDialog();
            // Reloads whatever the dialog result, so a cancelled edit also refreshes the grid.
            CargarDependientes();
        }
    }
}
