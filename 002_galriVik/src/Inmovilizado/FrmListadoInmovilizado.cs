/*
 * Lists fixed assets ordered by code in a read-only DevExpress grid with a filter row. The list
 * loads when the form loads and again after each record form it opens is closed. Enter or a
 * double-click acts on the focused row. When the form is shown modally, that acts as a choice: it
 * records the asset's id and closes. Otherwise it opens the asset's record form. Insert opens a
 * blank record form only when the form is not modal, and Escape closes it.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Inmovilizado
{
    /// <summary>
    /// Listado de inmovilizados (ERP_INMOVILIZADO) por código. Abierto como ventana, un doble clic
    /// (o Intro) abre la ficha del inmovilizado (FrmInmovilizado) e Insert crea uno nuevo; abierto
    /// como diálogo para elegir uno (imputación de gastos, cargos de obra), el doble clic lo deja
    /// en seleccionado (su id; -1 si no se elige ninguno) y cierra.
    /// </summary>
    public class FrmListadoInmovilizado : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Stays -1 when the modal list closes without a choice or when the chosen asset has no id.
        /// </summary>
        public int seleccionado = -1;

        public FrmListadoInmovilizado()
        {
            InitializeComponent();
            this.Load += delegate { CargarInmovilizados(); };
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
                Columna("Codigo", "Código", 0), Columna("Descripcion", "Descripción", 1),
                Columna("CuentaContable", "Cuenta contable", 2) });
            this.gridControl1.DoubleClick += delegate { Abrir(); };
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Abrir();
                else if (e.KeyCode == Keys.Insert && !this.Modal) Editar(new FrmInmovilizado());
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmListadoInmovilizado";
            this.Titulo = "Gestión de Inmovilizados";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            // FieldName must match the business object's property name for the grid to fill the
            // column.
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los inmovilizados ordenados por código.</summary>
        public void CargarInmovilizados()
        {
            ErpInmovilizadoCollection col = new ErpInmovilizadoCollection();
            ErpInmovilizadoQuery q = (ErpInmovilizadoQuery)col.Query;
            q.OrderBy(q.Codigo.Ascending);
            ((esDynamicQuery)q).Load();
            this.gridControl1.DataSource = col;
        }

        private void Abrir()
        {
            ErpInmovilizado inmo = this.gridView1.GetFocusedRow() as ErpInmovilizado;
            // With no focused row, for example when the filter row leaves the list empty, Enter
            // and double-click do nothing.
            if (inmo == null) return;
            if (this.Modal)
            {
                seleccionado = inmo.Id.GetValueOrDefault(-1);
                this.Close();
            }
            else
                Editar(new FrmInmovilizado(inmo.Id.GetValueOrDefault()));
        }

        private void Editar(FrmInmovilizado ficha)
        {
            ficha.ShowDialog();
            ficha.Dispose();
            // Reloads the grid so that a created or edited asset shows at once.
            CargarInmovilizados();
        }
    }
}
