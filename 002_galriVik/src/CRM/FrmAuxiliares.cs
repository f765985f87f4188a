/*
 * Edits three small lookup tables, each in its own tab with a grid bound to a collection kept for
 * the life of the form. The selected tab index drives every action: 0 is states, 1 is sectors, and
 * any other index is locations. Nuevo appends a row with the next code, and Eliminar marks the
 * focused row deleted and saves at once. Guardar commits the edit in progress and refuses to save
 * if a row that is not deleted has an empty description. Otherwise it saves that one table and
 * reloads all three. The tabs are created in the order the index mapping expects.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace galriVik.CRM
{
    /// <summary>
    /// Tablas auxiliares del CRM, abiertas desde CRM > Tablas Auxiliares (Estados, Sectores Clientes,
    /// Ubicaciones): una pestaña por tabla (CRM_ESTADOS, CRM_TIPOS, CRM_UBICACIONES) con su rejilla
    /// editable; Nuevo añade una fila con el código siguiente, Eliminar borra la fila elegida y Guardar
    /// graba la tabla de la pestaña activa.
    /// </summary>
    public class FrmAuxiliares : ControlFormulario.FormBase
    {
        private ToolStrip barra;
        private TabControl pestanas;
        private readonly CrmEstadosCollection estados = new CrmEstadosCollection();
        private readonly CrmTiposCollection sectores = new CrmTiposCollection();
        private readonly CrmUbicacionesCollection ubicaciones = new CrmUbicacionesCollection();
        /// <summary>
        /// Kept to reach each tab's grid and focused row from the toolbar actions.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView vistaEstados, vistaSectores, vistaUbicaciones;

        public FrmAuxiliares()
        {
            InitializeComponent();
            this.Load += delegate { Cargar(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.pestanas = new TabControl();
            this.barra.Items.Add("Nuevo", null, delegate { Nuevo(); });
            this.barra.Items.Add("Eliminar", null, delegate { Eliminar(); });
            this.barra.Items.Add("Guardar", null, delegate { Guardar(); });
            this.barra.Items.Add("Salir", null, delegate { this.Close(); });
            this.pestanas.Dock = DockStyle.Fill;
            this.vistaEstados = Pestana("Estados", "Codigo", "Código", "Descripcion", "Descripción", "Defecto", "Por defecto", "Final", "Final");
            this.vistaSectores = Pestana("Sectores Clientes", "Codigo", "Código", "Descripcion", "Descripción", "Agenda", "Agenda");
            this.vistaUbicaciones = Pestana("Ubicaciones", "Codigo", "Código", "Descripcion", "Descripción");
            this.gradientPanel1.Controls.Add(this.pestanas);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Name = "FrmAuxiliares";
            this.Titulo = "Tablas Auxiliares CRM";
        }

        /// <summary>Una pestaña con su rejilla editable; campos y títulos van por pares.</summary>
        private DevExpress.XtraGrid.Views.Grid.GridView Pestana(string titulo, params string[] campos)
        {
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView vista = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = vista;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { vista });
            grid.Dock = DockStyle.Fill;
            vista.GridControl = grid;
            // Arguments come in pairs: campos[i] is the field and campos[i + 1] its caption, so i
            // / 2 gives visible indexes 0, 1, 2 and so on.
            for (int i = 0; i < campos.Length; i += 2)
                vista.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campos[i], Caption = campos[i + 1], Name = "col" + campos[i], Visible = true, VisibleIndex = i / 2 });
            TabPage pagina = new TabPage(titulo);
            pagina.Controls.Add(grid);
            this.pestanas.TabPages.Add(pagina);
            return vista;
        }

        private void Cargar()
        {
            // QueryReset gives each reload a new query, so clauses from the previous load are not
            // reused. The same collection objects stay bound to the grids.
            estados.QueryReset(); estados.Query.OrderBy(estados.Query.Codigo.Ascending); estados.Query.Load();
            sectores.QueryReset(); sectores.Query.OrderBy(sectores.Query.Codigo.Ascending); sectores.Query.Load();
            ubicaciones.QueryReset(); ubicaciones.Query.OrderBy(ubicaciones.Query.Codigo.Ascending); ubicaciones.Query.Load();
            vistaEstados.GridControl.DataSource = estados;
            vistaSectores.GridControl.DataSource = sectores;
            vistaUbicaciones.GridControl.DataSource = ubicaciones;
        }

        /// <summary>Añade a la tabla de la pestaña activa una fila con el código mayor más uno.</summary>
        private void Nuevo()
        {
            // Starts at 1 so an empty table gets code 1; otherwise it is the highest code plus
            // one, e.g. codes 1, 2, 5 give 6. A null code counts as 0.
            int siguiente = 1;
            switch (pestanas.SelectedIndex)
            {
                case 0:
                    foreach (CrmEstados e in estados) siguiente = Math.Max(siguiente, e.Codigo.GetValueOrDefault() + 1);
                    // The new row exists only in memory until Guardar saves it; RefreshDataSource
                    // makes the grid show it.
                    estados.AddNew().Codigo = siguiente;
                    vistaEstados.GridControl.RefreshDataSource();
                    break;
                case 1:
                    foreach (CrmTipos t in sectores) siguiente = Math.Max(siguiente, t.Codigo.GetValueOrDefault() + 1);
                    sectores.AddNew().Codigo = siguiente;
                    vistaSectores.GridControl.RefreshDataSource();
                    break;
                default:
                    foreach (CrmUbicaciones u in ubicaciones) siguiente = Math.Max(siguiente, u.Codigo.GetValueOrDefault() + 1);
                    ubicaciones.AddNew().Codigo = siguiente;
                    vistaUbicaciones.GridControl.RefreshDataSource();
                    break;
            }
        }

        private void Eliminar()
        {
            DevExpress.XtraGrid.Views.Grid.GridView vista = pestanas.SelectedIndex == 0 ? vistaEstados : pestanas.SelectedIndex == 1 ? vistaSectores : vistaUbicaciones;
            esEntity fila = vista.GetFocusedRow() as esEntity;
            if (fila == null || MessageBox.Show("¿Desea eliminar la fila seleccionada?", Titulo, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            fila.MarkAsDeleted();
            // Saving here commits the deletion together with any other pending edits of the tab.
            // If the description check fails, the row stays marked as deleted but unsaved.
            Guardar();
        }

        /// <summary>Graba la tabla de la pestaña activa; una descripción vacía no se graba.</summary>
        private void Guardar()
        {
            DevExpress.XtraGrid.Views.Grid.GridView vista = pestanas.SelectedIndex == 0 ? vistaEstados : pestanas.SelectedIndex == 1 ? vistaSectores : vistaUbicaciones;
            // Pushes the cell being edited into the entity first, so its last change is seen by
            // the check and the save.
            vista.CloseEditor();
            vista.UpdateCurrentRow();
            EntitySpaces.Core.esEntityCollection col = pestanas.SelectedIndex == 0 ? (EntitySpaces.Core.esEntityCollection)estados : pestanas.SelectedIndex == 1 ? (EntitySpaces.Core.esEntityCollection)sectores : ubicaciones;
            foreach (esEntity fila in (System.Collections.IEnumerable)col)
            {
                // Rows marked deleted are skipped, so a row with an empty description can still be
                // deleted.
                if (fila.es.IsDeleted) continue;
                if (string.IsNullOrEmpty(Convert.ToString(fila.GetColumn("Descripcion"))))
                {
                    MessageBox.Show("La descripción no puede estar vacía");
                    return;
                }
            }
            // Only the active tab's collection is saved; Cargar then reloads all three tables from
            // the database.
            col.Save();
            Cargar();
        }
    }
}
