/*
 * Shows a dialog for choosing which serial numbers of one customer delivery-note line are being
 * returned. The constructor fills albaranClienteDS with the delivery note and that line's serial
 * rows and stores the required count and any earlier choice. On Load, the earlier choice is used
 * to tick matching rows and to add back serials the table lacks. Accept (button or the tedita key)
 * walks the grid, adds each ticked row to m_SerieSeleccionados, and closes with OK only when the
 * ticked count equals the expected quantity. The caller then reads the result through
 * SerieSeleccionados.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Data;
using System.Windows.Forms;

using TiendaDatos;
using TiendaNegocio;

using ControlFormulario;
using TiendaComun;

namespace galriVik.TPV
{
    public partial class frmSerieDevolucion : FormBase
    {
        AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable numSerie;
        /// <summary>
        /// Earlier selection passed to the constructor; only Load reads it, and null means nothing
        /// is pre-ticked.
        /// </summary>
        AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] seleccionados;
        /// <summary>
        /// Exact number of ticked rows that Accept requires before it will close with OK.
        /// </summary>
        private decimal cantididad_esperada = 0;
        /// <summary>
        /// Accumulated result; it starts null and grows through agregarNumser. It is not reset
        /// between Accept attempts, so rows appended on an earlier attempt that failed the count
        /// check stay in it.
        /// </summary>
        public AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] m_SerieSeleccionados;



        public frmSerieDevolucion(int linea,int albaran, decimal cantidad, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] sel)
        {
            // Must run first, because albaranClienteDS is created inside InitializeComponent.
            InitializeComponent();
            AlbaranClienteCN.CargarAlbaran(albaranClienteDS, albaran);
            // The serial table is emptied after the delivery note is loaded, so the grid holds
            // only the rows loaded by the next call for this line.
            albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.Clear();
            AlbaranClienteCN.cargarNumerosSerieDevolucionLineaEST(albaranClienteDS, linea,0);
            cantididad_esperada = cantidad;
            // The caller's array is kept by reference; the array allocated just before it is
            // replaced straight away.
            if (sel != null)
            {
                seleccionados = new AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[sel.Length];
                seleccionados = sel;
            }
            else seleccionados = null;
        }
        /*
         * devuelve la cantidad de numeros de serie seleccionados de la linea
         */
        private int cuentaNumSerlinea(AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] v ,AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea)
        {
            // Counts entries whose lineaSerie_linea_fk equals the line's AlbCliLinea_Id, and
            // returns 0 while nothing has been selected yet.
            if (m_SerieSeleccionados == null)  return 0;
            else
            {
                int cant = 0;
                for (int i = 0; i < m_SerieSeleccionados.Length; i++)
                {
                    if (m_SerieSeleccionados[i].lineaSerie_linea_fk == linea.AlbCliLinea_Id)
                    {
                        cant++;
                    }
                }
                return cant;
            }
        }
        // comprueba si el numero de serie se encuentra entre los seleccionados
        private bool existeNumeroSerie(AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] v, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow numero)
        {
            // Matching is by the serial text, not by row id, and null slots are skipped. Two rows
            // that carry the same serial string therefore count as one.
            if (m_SerieSeleccionados == null) return false;
            else
            {
                for (int i = 0; i < m_SerieSeleccionados.Length; i++)
                {
                    if (m_SerieSeleccionados[i] != null)
                    {
                        if (m_SerieSeleccionados[i].lineaSerie_numSerie == numero.lineaSerie_numSerie)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        private void eliminaNumser(AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] v, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow numero)
        {
            // Removal only runs when the serial is present, which also guarantees that the array
            // is non-null and has at least one entry. Removing B from [A,B,C] copies A and C into
            // a new array of length 2.
            if (existeNumeroSerie(m_SerieSeleccionados, numero))
            {
                AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] a;
                int j = 0;
                a = new AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[m_SerieSeleccionados.Length - 1];
                for (int i = 0; i < m_SerieSeleccionados.Length; i++)
                {
                    if (m_SerieSeleccionados[i].lineaSerie_numSerie != numero.lineaSerie_numSerie)
                    {
                        a[j] = m_SerieSeleccionados[i];
                        j++;
                    }
                }
                m_SerieSeleccionados = a;
            }
        }
        private void agregarNumser(AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] v, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow numero)
        {
            // Duplicates by serial text are ignored. Adding C to [A,B] copies both entries into a
            // length-3 array and puts C last.
            if (!existeNumeroSerie(m_SerieSeleccionados, numero))
            {
                AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] a;
                if (m_SerieSeleccionados == null)
                {
                    m_SerieSeleccionados = new AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[1];
                    a = new AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[1];
                    a[0] = numero;
                }
                else
                {
                    a = new AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[m_SerieSeleccionados.Length + 1];
                    for (int i = 0; i < m_SerieSeleccionados.Length; i++)
                    {
                        a[i] = m_SerieSeleccionados[i];
                    }
                    a[m_SerieSeleccionados.Length] = numero;
                    m_SerieSeleccionados = new AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[a.Length];
                }
                m_SerieSeleccionados = a;
            }

            
        }
        private void eliminaNumserLinea(AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] v, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea)
        {
            int cant = cuentaNumSerlinea(m_SerieSeleccionados, linea);
            AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] a;
            int j = 0;
            if (cant > 0)
            {
                a = new AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[m_SerieSeleccionados.Length - cant];
                for (int i = 0; i < m_SerieSeleccionados.Length; i++)
                {
                    if (m_SerieSeleccionados[i].lineaSerie_linea_fk != linea.AlbCliLinea_Id)
                    {
                        a[j] = m_SerieSeleccionados[i];
                        j++;
                    }
                }
            }
        }


        /// <summary>
        /// Read by the caller after the dialog returns DialogResult.OK.
        /// </summary>
        public AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] SerieSeleccionados
        {
            get {return m_SerieSeleccionados;}
        }

        /// <summary>
        /// The counter is rebuilt from the grid on every click, so it reflects only the boxes
        /// ticked right now.
        /// </summary>
        private void btnaceptar_Click(object sender, EventArgs e)
        {
            decimal seleccionados_cont;
            seleccionados_cont = 0;
            //recorre todos los elementos del DatagridView
            for (int i = 0; i < eRP_ALB_CLI_LINEA_SERIESDataGridView.Rows.Count; i++)
            {
                // The cell is looked up by column name, so reordering the columns does not break
                // this.
                DataGridViewCheckBoxCell chkBox =
                (eRP_ALB_CLI_LINEA_SERIESDataGridView.Rows[i].Cells[colSeleccionado.Name] as DataGridViewCheckBoxCell);

                chkBox.Selected = true;

                if (chkBox.FormattedValue != null)
                {
                    // FormattedValue of a check box cell converts to true when the box is ticked.
                    bool isChecked = Convert.ToBoolean(chkBox.FormattedValue);
                    if (isChecked == true)
                    {

                        // The bound row is located through the binding source by its
                        // lineaSerie_id, using the hidden colserieID cell. Moving Position makes
                        // Current point at that row, and its DataRow is then appended.
                        string index = this.albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.lineaSerie_idColumn.ColumnName;
                        string index_valor = this.eRP_ALB_CLI_LINEA_SERIESDataGridView[colserieID.Name,i].Value.ToString();
                        int n = this.eRP_ALB_CLI_LINEA_SERIESBindingSource.Find(index, index_valor);
                        this.eRP_ALB_CLI_LINEA_SERIESBindingSource.Position = n;

                        agregarNumser(m_SerieSeleccionados, (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow)((DataRowView)eRP_ALB_CLI_LINEA_SERIESBindingSource.Current).Row);
                        seleccionados_cont++;


                    }
                }
 
            }
            // The count must match exactly. With an expected 3 and 2 ticked, the user sees "Debe
            // marcar 3 números de serie, y ha marcado 2." and the dialog stays open.
            if (seleccionados_cont == cantididad_esperada)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Debe marcar " + cantididad_esperada.ToString() + " números de serie, y ha marcado " + seleccionados_cont.ToString() + ".");
            }
        }

        private void btncancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmSerieDevolucion_Load(object sender, EventArgs e)
        {
            // Without an earlier selection, the grid shows the loaded rows exactly as they came.
            if (seleccionados != null)
            {
                // Every loaded row whose serial text matches any earlier choice is ticked. The
                // inner break stops at the first match.
                foreach (var item in albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES)
                {
                    foreach (var item2 in seleccionados)
                    {
                        if (item.lineaSerie_numSerie == item2.lineaSerie_numSerie)
                        {
                            item.lineaSerie_seleccionada = true;
                            break;
                        }
                    }
                }


                // Earlier choices that are missing from the loaded table are added as new ticked
                // rows, copying the id, line key and serial. This keeps them visible and counted
                // when Accept runs.
                foreach (var item in seleccionados)
                {
                    if (!estaNumero(item.lineaSerie_numSerie))
                    {
                        AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow fila= albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.NewERP_ALB_CLI_LINEA_SERIESRow();
                        fila.lineaSerie_id = item.lineaSerie_id;
                        fila.lineaSerie_linea_fk = item.lineaSerie_linea_fk;
                        fila.lineaSerie_numSerie = item.lineaSerie_numSerie;
                        fila.lineaSerie_seleccionada = true;
                        albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.AddERP_ALB_CLI_LINEA_SERIESRow(fila);
                    }
                }
            }
        }
        /// <summary>
        /// Linear search of the serial table by serial text, used to decide whether an earlier
        /// choice needs a new row.
        /// </summary>
        private bool estaNumero(string numero)
        {
            foreach (var item in albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES)
            {
                if (item.lineaSerie_numSerie == numero)
                {
                    return true;
                }
            }
            return false;
        }

        private void frmSerieDevolucion_KeyUp(object sender, KeyEventArgs e)
        {
            // The tedita key acts like the Accept button and Escape acts like Cancel. Handled is
            // set before each call.
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                btnaceptar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btncancelar_Click(sender, new EventArgs());
            }
        }

    }
}
