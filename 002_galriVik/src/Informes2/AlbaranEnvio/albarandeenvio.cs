// The shipping-note report (AlbaranEnvio) that ImprimirInforme, ImprimirInformeTactil and
// frmAdminFormatosImpresos name and the repo lacks: its eleven parameters, in the order the printing
// forms fill Parameters[0..10]; the layout itself is the stored format chosen when printing.
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace galriVik.Informes2.AlbaranEnvio
{
    public partial class albarandeenvio : XtraReport
    {
        /// <summary>
        /// Each field is also added to Parameters under its own name, in declaration order, so
        /// Parameters[0] is fecha and Parameters[10] is portespagados.
        /// </summary>
        public Parameter fecha;
        public Parameter provincia;
        public Parameter destinatario;
        public Parameter domicilio;
        public Parameter codigopostal;
        public Parameter telefono;
        public Parameter poblacion;
        public Parameter bultos;
        public Parameter kilos;
        public Parameter observaciones;
        public Parameter portespagados;

        public albarandeenvio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All eleven start with an empty string as value and their own name as description until
        /// the printing form fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.fecha = new Parameter();
            this.provincia = new Parameter();
            this.destinatario = new Parameter();
            this.domicilio = new Parameter();
            this.codigopostal = new Parameter();
            this.telefono = new Parameter();
            this.poblacion = new Parameter();
            this.bultos = new Parameter();
            this.kilos = new Parameter();
            this.observaciones = new Parameter();
            this.portespagados = new Parameter();
            Parameter[] todos = { fecha, provincia, destinatario, domicilio, codigopostal, telefono, poblacion, bultos, kilos, observaciones, portespagados };
            string[] nombres = { "fecha", "provincia", "destinatario", "domicilio", "codigopostal", "telefono", "poblacion", "bultos", "kilos", "observaciones", "portespagados" };
            for (int i = 0; i < todos.Length; i++)
            {
                todos[i].Name = nombres[i];
                todos[i].Description = nombres[i];
                todos[i].Value = "";
                this.Parameters.Add(todos[i]);
            }
            this.Name = "albarandeenvio";
        }
    }
}
