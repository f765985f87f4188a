using System;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Obras
{
    /// <summary>
    /// The profit of the charges chosen in the charge review: their sale amount, their cost (last
    /// and average) and the profit and margin on each cost. Opened from FrmRevisionCargos; the
    /// repository lacks the form, so this is its plainest working form, written from that caller.
    /// </summary>
    public class FrmResumenBeneficioCargo : ControlFormulario.FormBase
    {
        public FrmResumenBeneficioCargo(decimal precio, decimal costo, decimal costomedio)
        {
            string formato = "{0:n" + EmpresaData.DECIMALES + "}";
            Func<decimal, string> margen = c => precio == 0 ? "" : String.Format("{0:n2} %", (precio - c) * 100 / precio);
            ListView lista = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true };
            lista.Columns.Add("", 170);
            lista.Columns.Add("Importe", 120, HorizontalAlignment.Right);
            lista.Columns.Add("Margen", 90, HorizontalAlignment.Right);
            lista.Items.Add(new ListViewItem(new[] { "Venta", String.Format(formato, precio), "" }));
            lista.Items.Add(new ListViewItem(new[] { "Coste", String.Format(formato, costo), "" }));
            lista.Items.Add(new ListViewItem(new[] { "Beneficio (coste)", String.Format(formato, precio - costo), margen(costo) }));
            lista.Items.Add(new ListViewItem(new[] { "Coste medio", String.Format(formato, costomedio), "" }));
            lista.Items.Add(new ListViewItem(new[] { "Beneficio (coste medio)", String.Format(formato, precio - costomedio), margen(costomedio) }));
            Controls.Add(lista);
            lista.BringToFront();
            Text = "Resumen de Beneficio";
            ClientSize = new System.Drawing.Size(400, 160);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
