using System.Data;
using System.Windows.Forms;
using static TiendaComun.Enumerados;
using System.IO;

namespace galriVik.Formato {

    /// <summary>
    /// Clase de manejo de grids que inicia el contexto para
    /// aplicar estados
    /// </summary>
    public class dataGridViewConEstado : DataGridView {

        private string rutaEstados = "c:\\";
        private DataSet estado = new DataSet();
        private System.ComponentModel.IContainer components = null;

        public dataGridViewConEstado() {
            this.InitializeComponent();
            // The table must exist before loading, because cargaEstado reads Tables[0].
            this.preparaEstado();
            this.cargaEstado();
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se 
        /// deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(537, 390);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Inicia el contexto de Dataset de estados
        /// </summary>
        private void preparaEstado() {
            // Clearing first lets the "ESTADO" table be added again without a duplicate-name
            // error.
            this.estado.Tables.Clear();
            this.estado.Tables.Add("ESTADO");
            this.estado.Tables["ESTADO"].Columns.Add("COLUMNA");
            this.estado.Tables["ESTADO"].Columns.Add("TIPO");
            this.estado.Tables["ESTADO"].Columns.Add("DECIMALES");
        }

        /// <summary>
        /// Cargar el estado existente
        /// </summary>
        private void cargaEstado() {
            // A grid named dgvVentas uses c:\dgvVentas.xml.
            if (File.Exists(rutaEstados + this.Name + ".xml") == true) {
                estado.ReadXmlSchema(rutaEstados + this.Name + ".xml");

                foreach (DataRow rows in estado.Tables[0].Rows) {
                    string columna = rows["COLUMNA"].ToString();
                    TipoColumna tipo = (TipoColumna)rows["TIPO"];
                    int decimales = int.Parse(rows["DECIMALES"].ToString());

                    // Other column types keep their existing format.
                    switch (tipo) {
                        case TipoColumna.numero:
                            // With 2 decimals the format is "N2", so 1234.5 shows as 1,234.50 in
                            // the current culture; "C2" adds the culture's currency symbol.
                            this.Columns[columna].DefaultCellStyle.Format = "N" + decimales;
                            break;
                        case TipoColumna.moneda:
                            this.Columns[columna].DefaultCellStyle.Format = "C" + decimales;
                            break;
                    } // switch

                } // foreach
            } // if (File.Exists(rutaEstados + this.Name + ".xml") == true) {
        } // cargaEstado()

        /// <summary>
        /// Guardar el estado de la columna
        /// </summary>
        /// <param name="columna">Nombre de la columna</param>
        /// <param name="tipo">Tipo de dato</param>
        /// <param name="decimales">Decimales</param>
        private void guardaEstadoColumna(string columna, TipoColumna tipo,
                                         int decimales) {
            bool existe = false;
            // The loop does not stop at the first match, so every row with this column name is
            // updated; existe keeps a second row for the same column from being added.
            foreach (DataRow rows in estado.Tables[0].Rows) {
                if (rows["COLUMNA"].ToString() == columna) {
                    rows["TIPO"] = tipo;
                    rows["DECIMALES"] = decimales;
                    existe = true;
                } //if (rows["COLUMNA"].ToString() == columna) {
            } // foreach (DataRow rows in estado.Tables[0].Rows) {
            if (!existe) {
                // The value order must match the column order set in preparaEstado: COLUMNA, TIPO,
                // DECIMALES.
                object[] ArrayOBJ = new object[] { columna, tipo, decimales };
                this.estado.Tables[0].Rows.Add(ArrayOBJ); 
            }
        } // guardaEstadoColumna

    } // public class dataGridViewConEstado : DataGridView {
} // namespace galriVik.Formato {
