using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// Picks the quotes of a job (presupuesto_numobra = the job code) still open (no finish date) to
    /// bill or deliver: OK returns their ids in lista_presupuesto; Abort when the job has no open quote
    /// left; Cancel otherwise. Opened from the job form's billing and delivery-note buttons
    /// (frmAdministracionObrasNew); the repository lacks the form, so this is its plainest working
    /// form, written from those callers.
    /// </summary>
    public class FrmSeleccionaPresupuestoObra : ControlFormulario.FormBase
    {
        public List<int> lista_presupuesto = new List<int>();
        private readonly CheckedListBox lista = new CheckedListBox();
        private readonly ErpPresupuestoCollection presupuestos = new ErpPresupuestoCollection();

        public FrmSeleccionaPresupuestoObra(int cod_obra, string titulo)
        {
            presupuestos.Query.Where(presupuestos.Query.PresupuestoNumobra.Equal(cod_obra) & presupuestos.Query.PresupuestoFechafinalizacion.IsNull());
            presupuestos.Query.OrderBy(presupuestos.Query.PresupuestoId.Ascending);
            presupuestos.Query.Load();
            foreach (ErpPresupuesto p in presupuestos)
                lista.Items.Add(p.PresupuestoSerie + "-" + p.PresupuestoNum + "/" + p.PresupuestoEjercicio + "  " + p.PresupuestoTitulo + "  " + String.Format("{0:n2}", p.PresupuestoBaseImp.GetValueOrDefault()));
            lista.CheckOnClick = true;
            lista.Dock = DockStyle.Fill;
            Button aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) =>
            {
                foreach (int i in lista.CheckedIndices)
                    lista_presupuesto.Add(presupuestos[i].PresupuestoId.GetValueOrDefault());
                DialogResult = lista_presupuesto.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
            };
            Controls.Add(lista);
            Controls.Add(aceptar);
            lista.BringToFront();
            Text = titulo;
            ClientSize = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            this.Shown += (s, e) => { if (presupuestos.Count == 0) DialogResult = DialogResult.Abort; };
        }
    }
}
