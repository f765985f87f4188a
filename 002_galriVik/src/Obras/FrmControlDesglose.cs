using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// Before a manufactured material is charged to a job: the job's quote lines for that article not
    /// yet fully charged (ErpPresupuestoCollection.Obtener_lineas_de_presupuesto_no_iniciadas) and its
    /// charges of the article not yet manufactured. Choosing a quote line returns its id in
    /// id_linea_pre, choosing a charge returns its id in id_cargo (0 = none chosen); OK goes on,
    /// Cancel stops the charge. Opened from the job form's material button (frmAdministracionObrasNew);
    /// the repository lacks the form, so this is its plainest working form, written from that caller.
    /// </summary>
    public class FrmControlDesglose : ControlFormulario.FormBase
    {
        public int id_linea_pre = 0;
        public int id_cargo = 0;
        private readonly DataGridView rejillaLineas = new DataGridView();
        private readonly DataGridView rejillaCargos = new DataGridView();
        private readonly ErpPresupuestoCollection lineas = new ErpPresupuestoCollection();
        private readonly ErpObrCargosMaterialesCollection cargos = new ErpObrCargosMaterialesCollection();

        public FrmControlDesglose(ErpObrCargosMateriales cargo)
        {
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(cargo.Obra.GetValueOrDefault());
            lineas.Obtener_lineas_de_presupuesto_no_iniciadas(obra.ObraCodigo.GetValueOrDefault().ToString(), cargo.CodigoArt);
            cargos.Query.Where(cargos.Query.CodigoArt.Equal(cargo.CodigoArt) & cargos.Query.Fabricado.Equal(false) & cargos.Query.Obra.Equal(cargo.Obra.GetValueOrDefault()));
            cargos.Query.Load();

            foreach (DataGridView rejilla in new[] { rejillaLineas, rejillaCargos })
            {
                rejilla.Dock = DockStyle.Top;
                rejilla.Height = 180;
                rejilla.ReadOnly = true;
                rejilla.AllowUserToAddRows = false;
                rejilla.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                rejilla.MultiSelect = false;
            }
            rejillaLineas.DataSource = lineas;
            rejillaCargos.DataSource = cargos;
            rejillaLineas.CellClick += (s, e) => rejillaCargos.ClearSelection();
            rejillaCargos.CellClick += (s, e) => rejillaLineas.ClearSelection();

            Button aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) =>
            {
                if (rejillaLineas.SelectedRows.Count > 0 && rejillaLineas.SelectedRows[0].Index < lineas.Count)
                    id_linea_pre = Convert.ToInt32(lineas[rejillaLineas.SelectedRows[0].Index].GetColumn("Lineapreid"));
                else if (rejillaCargos.SelectedRows.Count > 0 && rejillaCargos.SelectedRows[0].Index < cargos.Count)
                    id_cargo = cargos[rejillaCargos.SelectedRows[0].Index].Id.GetValueOrDefault();
                DialogResult = DialogResult.OK;
            };
            Button cancelar = new Button { Text = "Cancelar", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(rejillaCargos);
            Controls.Add(new Label { Text = "Cargos sin fabricar", Dock = DockStyle.Top });
            Controls.Add(rejillaLineas);
            Controls.Add(new Label { Text = "Líneas de presupuesto sin iniciar", Dock = DockStyle.Top });
            Controls.Add(aceptar);
            Controls.Add(cancelar);
            Text = "Control de Desglose: " + cargo.CodigoArt;
            ClientSize = new System.Drawing.Size(800, 480);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
