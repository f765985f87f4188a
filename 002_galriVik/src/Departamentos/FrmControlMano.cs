using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Departamentos
{
    /// <summary>
    /// Labour of the year: every labour charge (ERP_OBR_CARGOS_MANO_OBRA) dated in it, with its
    /// department, which can be corrected here and saved; the departmental control recalculates after
    /// it closes. Opened from FrmControlDepartemental; the repository lacks the form, so this is its
    /// plainest working form, written from that caller.
    /// </summary>
    public class FrmControlMano : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpObrCargosManoObraCollection cargos = new ErpObrCargosManoObraCollection();

        public FrmControlMano(string ejercicio)
        {
            DateTime desde, hasta;
            FrmControlEjecutado.Periodo(ejercicio, 0, out desde, out hasta);
            cargos.Query.Where(cargos.Query.Fecha.Between(desde, hasta));
            cargos.Query.OrderBy(cargos.Query.Fecha.Ascending);
            cargos.Query.Load();
            FrmControlEjecutado.MuestraRejilla(this, rejilla, cargos, "Mano de Obra " + ejercicio);
            rejilla.ReadOnly = false;
            this.FormClosing += (s, e) => { rejilla.EndEdit(); cargos.Save(); };
        }
    }
}
