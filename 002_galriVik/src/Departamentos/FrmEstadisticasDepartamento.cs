using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraCharts;
using TiendaComun;

namespace galriVik.Departamentos
{
    /// <summary>
    /// Gestión Departamental > Resumen Gráfico / Datos Económicos: the departmental control of the work year
    /// (Departamentos.recalculacontroldepartamental, as FrmControlDepartemental rebuilds it) drawn per
    /// department: income, real and executed expense, and budgeted cost and income. The repository lacks the
    /// form, so this is its plainest working form, written from the departmental control beside it.
    /// </summary>
    public class FrmEstadisticasDepartamento : ControlFormulario.FormBase
    {
        private readonly ChartControl grafico = new ChartControl();
        private readonly ErpControlDepartamentalCollection control = new ErpControlDepartamentalCollection();

        public FrmEstadisticasDepartamento()
        {
            TiendaNegocio.Departamentos.recalculacontroldepartamental(Funciones.WorkYear, 0, EmpresaData.DECIMALES);
            control.LoadAll();
            grafico.SeriesSerializable = new[] {
                Serie("Ingresos", "ControldepartamentalIngresos"),
                Serie("Gasto Real", "ControldepartamentalGastoreal"),
                Serie("Gasto Ejecutado", "ControldepartamentalGastoejecutado"),
                Serie("Costes Presupuestados", "ControldepartamentalCostesPresupuestados"),
                Serie("Ingresos Presupuestados", "ControldepartamentalIngresosPresupuestados") };
            grafico.Dock = DockStyle.Fill;
            grafico.DataSource = control;
            Controls.Add(grafico);
            grafico.BringToFront();
            Text = Titulo = "Resumen Gráfico Departamental " + Funciones.WorkYear;
            ClientSize = new System.Drawing.Size(900, 500);
        }

        private static Series Serie(string nombre, string importe)
        {
            Series s = new Series(nombre, ViewType.Bar);
            s.ArgumentDataMember = "ControdepartamentalNombre";
            s.ValueDataMembers.AddRange(new[] { importe });
            return s;
        }
    }
}
