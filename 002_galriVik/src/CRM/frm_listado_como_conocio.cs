/*
 * Lists the contact forms by code in a read-only grid and rebuilds the grid after every change.
 * New and double-click both go through Editar, which saves only when the card dialog returns OK.
 * Eliminar asks for confirmation, deletes the focused record and reloads.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.CRM
{
    /// <summary>
    /// Formas de contacto (CRM_COMO_CONOCIO), abierto desde CRM > Tablas Auxiliares > Formas Contacto:
    /// la lista por código; Nuevo y doble clic abren la ficha frmcomoconocio y graban lo que devuelve
    /// con OK; Eliminar borra la forma elegida.
    /// </summary>
    public class frm_listado_como_conocio : ControlFormulario.FormBase
    {
        private ToolStrip barra;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frm_listado_como_conocio()
        {
            InitializeComponent();
            // The grid is filled on the Load event, after InitializeComponent has built the grid
            // and its columns.
            this.Load += delegate { Cargar(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.Add("Nuevo", null, delegate { Editar(new CrmComoConocio()); });
            this.barra.Items.Add("Eliminar", null, delegate { Eliminar(); });
            this.barra.Items.Add("Salir", null, delegate { this.Close(); });
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Codigo", "Código", 0), Columna("Nombre", "Descripción", 1),
                Columna("Defecto", "Por defecto", 2), Columna("DefectoServicio", "Por defecto servicio", 3) });
            this.gridControl1.DoubleClick += delegate
            {
                CrmComoConocio como = this.gridView1.GetFocusedRow() as CrmComoConocio;
                if (como != null) Editar(como);
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Name = "frm_listado_como_conocio";
            this.Titulo = "Formas de Contacto";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        public void Cargar()
        {
            CrmComoConocioCollection col = new CrmComoConocioCollection();
            col.Query.OrderBy(col.Query.Codigo.Ascending);
            col.Query.Load();
            this.gridControl1.DataSource = col;
        }

        /// <summary>La ficha rellena la forma de contacto; aquí se graba cuando vuelve con OK.</summary>
        private void Editar(CrmComoConocio como)
        {
            using (frmcomoconocio ficha = new frmcomoconocio(como))
            {
                if (ficha.ShowDialog() != DialogResult.OK) return;
                // Saves ficha.como, the entity held by the card, which need not be the instance
                // passed in.
                ficha.como.Save();
            }
            // Reached only after a save, because a cancelled dialog returns earlier; the new
            // collection replaces the grid source so the change shows.
            Cargar();
        }

        private void Eliminar()
        {
            CrmComoConocio como = this.gridView1.GetFocusedRow() as CrmComoConocio;
            // Nothing happens when no row is focused or when the answer is anything but Yes.
            if (como == null || MessageBox.Show("¿Desea eliminar la forma de contacto " + como.Nombre + "?", Titulo, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // MarkAsDeleted followed by Save removes the record from the database.
            como.MarkAsDeleted();
            como.Save();
            Cargar();
        }
    }
}
