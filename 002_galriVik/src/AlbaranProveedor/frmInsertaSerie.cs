/*
 * Collects one distinct serial per unit, with optional per-serial details, for several kinds of
 * line. Each constructor reduces its source to a rounded absolute unit count and a product code.
 * Load then builds the grid rows, prefilled from CodigosEspecificados and DatosEspecificados.
 * Aceptar validates every row and writes both back. Subclasses pick which detail positions show as
 * extra columns through PosicionesDatos, as the vehicle form does.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;

namespace galriVik.AlbaranProveedor
{
    /// <summary>
    /// Asks for the serial numbers of a line: one per unit of its quantity (a return's negative
    /// quantity counts by its absolute value). CodigosEspecificados comes in with the serials
    /// already given and goes out with the ones typed; DatosEspecificados keeps, per serial, the
    /// serial's details by position (manufacture date, agent, maker, efficiency, capacity, state,
    /// "0", frame, km, ITV, registration date, colour, cubic capacity, price, detail, hp, VAT),
    /// "-1" where a detail has no value. OK only when every unit has a distinct serial.
    /// </summary>
    public class frmInsertaSerie : ControlFormulario.FormBase
    {
        /// <summary>
        /// Length of each new serial's detail list; every index in PosicionesDatos must stay below
        /// it.
        /// </summary>
        public const int NumDatos = 17;

        public string[] CodigosEspecificados = new string[0];
        /// <summary>
        /// Keyed by serial; a caller can fill it before showing the form so Load prefills the
        /// detail columns and Aceptar keeps details that no column edits.
        /// </summary>
        public Dictionary<string, List<string>> DatosEspecificados = new Dictionary<string, List<string>>();
        public string codigo_articulo = "";

        protected int cantidad;
        protected DataGridView dgSeries;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmInsertaSerie(int iCantidad)
        {
            // A return's negative quantity counts by its absolute value, so -3 asks for three
            // serials.
            cantidad = Math.Abs(iCantidad);
            InitializeComponent();
        }

        public frmInsertaSerie(AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea)
            : this((int)Math.Round(Math.Abs(linea.IsAPLinea_CantidadNull() ? 0 : linea.APLinea_Cantidad)))
        {
            codigo_articulo = linea.APLinea_CodArticulo;
        }

        public frmInsertaSerie(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea)
            : this((int)Math.Round(Math.Abs(linea.AlbCliLinea_Cantidad)))
        {
            codigo_articulo = linea.AlbCliLinea_CodArticulo;
        }

        /// <summary>
        /// A null quantity on the cost or the movement counts as zero units.
        /// </summary>
        public frmInsertaSerie(ErpObrCargosMateriales cargo)
            : this((int)Math.Round(Math.Abs(cargo.Cantidad.GetValueOrDefault())))
        {
            codigo_articulo = cargo.CodigoArt;
        }

        public frmInsertaSerie(ErpMovimientosComponentes movimiento)
            : this((int)Math.Round(Math.Abs(movimiento.MovimientosComponentesCantidad.GetValueOrDefault())))
        {
            codigo_articulo = movimiento.MovimientosComponentesCodarticulo;
        }

        private void InitializeComponent()
        {
            dgSeries = new DataGridView { Dock = DockStyle.Fill, Name = "dgSeries", AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            dgSeries.Columns.Add("NumSerie", "Número de serie");
            dgSeries.Columns[0].Width = 200;
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnAceptar = new Button { Text = "Aceptar", Name = "btnAceptar", Top = 8, Left = 8, Width = 80 };
            btnCancelar = new Button { Text = "Cancelar", Name = "btnCancelar", Top = 8, Left = 96, Width = 80, DialogResult = DialogResult.Cancel };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            botones.Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            Controls.Add(dgSeries);
            Controls.Add(botones);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(480, 360);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmInsertaSerie";
            Text = "Números de serie";
            Load += new EventHandler(frmInsertaSerie_Load);
        }

        /// <summary>The grid columns after the serial and the position of the detail each one edits.</summary>
        protected virtual int[] PosicionesDatos { get { return new int[0]; } }

        private void frmInsertaSerie_Load(object sender, EventArgs e)
        {
            if (codigo_articulo != "")
                Text = "Números de serie de " + codigo_articulo;
            // The grid gets as many rows as the larger of the unit count and the serials passed
            // in. With quantity 2 and three serials given, all three show, and Aceptar then
            // returns three.
            int filas = Math.Max(cantidad, CodigosEspecificados == null ? 0 : CodigosEspecificados.Length);
            for (int i = 0; i < filas; i++)
            {
                int f = dgSeries.Rows.Add();
                if (CodigosEspecificados != null && i < CodigosEspecificados.Length)
                {
                    string serie = CodigosEspecificados[i];
                    dgSeries.Rows[f].Cells[0].Value = serie;
                    List<string> datos;
                    // A stored "-1" means no value and leaves the cell empty; positions past the
                    // end of the list are skipped.
                    if (serie != null && DatosEspecificados.TryGetValue(serie, out datos))
                        for (int c = 0; c < PosicionesDatos.Length; c++)
                            if (PosicionesDatos[c] < datos.Count && datos[PosicionesDatos[c]] != "-1")
                                dgSeries.Rows[f].Cells[c + 1].Value = datos[PosicionesDatos[c]];
                }
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so that its typed value is read below.
            dgSeries.EndEdit();
            List<string> codigos = new List<string>();
            Dictionary<string, List<string>> datos = new Dictionary<string, List<string>>();
            foreach (DataGridViewRow r in dgSeries.Rows)
            {
                // Convert.ToString gives an empty string for a null cell, so an untouched row
                // fails the empty check.
                string serie = Convert.ToString(r.Cells[0].Value).Trim();
                if (serie == "")
                {
                    mbox.msgbox("Introduzca un número de serie por cada unidad", false);
                    dgSeries.CurrentCell = r.Cells[0];
                    return;
                }
                // The check runs after trimming and is case-sensitive, so " A1" clashes with "A1"
                // but "a1" does not.
                if (codigos.Contains(serie))
                {
                    mbox.msgbox("El número de serie " + serie + " está repetido", false);
                    dgSeries.CurrentCell = r.Cells[0];
                    return;
                }
                codigos.Add(serie);
                List<string> d;
                // A serial with no earlier details gets NumDatos entries, each "-1" except
                // position 6, which is "0".
                if (!DatosEspecificados.TryGetValue(serie, out d))
                {
                    d = new List<string>();
                    for (int i = 0; i < NumDatos; i++) d.Add(i == 6 ? "0" : "-1");
                }
                // Each edited column overwrites its position, and a blank cell stores "-1".
                // Positions that no column edits keep their earlier values.
                for (int c = 0; c < PosicionesDatos.Length; c++)
                {
                    string v = Convert.ToString(r.Cells[c + 1].Value).Trim();
                    d[PosicionesDatos[c]] = v == "" ? "-1" : v;
                }
                // Only serials still in the grid go into the new dictionary, so details of serials
                // removed from the list drop out.
                datos[serie] = d;
            }
            // The array and the dictionary reference are replaced only when every row has passed
            // both checks.
            CodigosEspecificados = codigos.ToArray();
            DatosEspecificados = datos;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The serial numbers of vehicles (when coche.cfg exists): each with its frame number, km,
    /// registration date, colour, cubic capacity, horsepower and price, kept at their positions of
    /// DatosEspecificados.
    /// </summary>
    public class frmInsertaSerieVehiculo : frmInsertaSerie
    {
        public frmInsertaSerieVehiculo(AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea)
            : base(linea)
        {
            // The column order must match PosicionesDatos entry by entry: Bastidor 7, Km 8, Fecha
            // matrícula 10, Color 11, Cilindrada 12, CV 15, Precio 13. The columns are added after
            // the base constructor but before Load, so Load fills them too.
            string[] titulos = { "Bastidor", "Km", "Fecha matrícula", "Color", "Cilindrada", "CV", "Precio" };
            // Column names drop the spaces, so "Fecha matrícula" is named "Fechamatrícula".
            foreach (string t in titulos)
                dgSeries.Columns.Add(t.Replace(" ", ""), t);
            Text = "Vehículos";
        }

        protected override int[] PosicionesDatos { get { return new int[] { 7, 8, 10, 11, 12, 15, 13 }; } }
    }
}
