/*
 * Shows a chart whose saved layout and SQL query come from the dashboard detail record passed to
 * the constructor, plus a side panel for editing the query's parameters. On Load the title is set,
 * the parameters are read into three index-aligned ArrayLists (names, types, values) and the list
 * box, and the chart is filled. LParametros.Tag holds the index of the parameter currently shown
 * in the editors. Each parameter click and the reload button first write the editor contents back
 * into the lists at that index. Carga_Grafica then passes the three lists to the query as
 * parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Cuadros_de_Mando
{
    public partial class ControlGrafico : UserControl
    {
        /// <summary>
        /// The record is only stored here; the Load handler and later calls read its description,
        /// Id, query and layout bytes.
        /// </summary>
        public ControlGrafico(ErpCuadrosMandosDet _formato)
        {
            InitializeComponent();
            formato = _formato;
        }

        private void ControlGrafico_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = formato.Descripcion;
            carga_parametros();
            // With no parameters the side panel is hidden, and the chart runs its query with empty
            // lists.
            panparametros.Visible = nombre_parametros.Count > 0;
            Carga_Grafica();
        }

        /// <summary>
        /// A new connection, command and adapter are built on every call, so a reload always
        /// rereads the data. The query text is formato.ConsultaSql, and its parameters come from
        /// the three lists as they stand at this moment.
        /// </summary>
        private void Carga_Grafica()
        {
            SqlConnection Conexion = new SqlConnection();
            SqlCommand cmd = new SqlCommand("", Conexion);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();

            if (Conexion.State == ConnectionState.Open)
                Conexion.Close();
            Conexion.ConnectionString = TiendaComun.EmpresaData.CadenaConexion;
            cmd.Connection = Conexion;
            cmd.CommandText = formato.ConsultaSql;
            galriVik.Genericas.Funciones_Estandar.asigna_parametros(ref cmd, nombre_parametros, tipos_parametros, valores_parametros);
            // Any failure in Fill shows a message and returns before the layout is loaded or
            // rebound, so the chart keeps whatever it showed before.
            try
            {
                da.Fill(ds);
            }
            catch
            {
                MessageBox.Show("El origen de datos es incorrecto, revise la consulta");
                return;
            }
            // The stored layout bytes are loaded first and the data is bound afterwards; only the
            // first result set is used.
            System.IO.MemoryStream stream = new System.IO.MemoryStream(formato.Formato);

            graf.LoadFromStream(stream);
            graf.DataSource = ds.Tables[0];
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void LParametros_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the editors into the slot of the previously shown parameter (Tag), then shows the
        /// clicked one. On the first call from carga_parametros, Tag is -1 and the combo has no
        /// selection (-1), so guarda matches no case and writes nothing.
        /// </summary>
        private void LParametros_Click(object sender, EventArgs e)
        {
            guarda(cmbtipoparametro.SelectedIndex, Convert.ToInt16(LParametros.Tag));
            if (LParametros.Items.Count == 0)
                return;
            // A blank type selects the last combo item, "Sin Asignar" (index 5). Otherwise the
            // stored type is used directly as the combo index, for example "3" selects "Fecha".
            if (tipos_parametros[LParametros.SelectedIndex].ToString().Trim() == "")
            {
                cmbtipoparametro.SelectedIndex = cmbtipoparametro.Items.Count - 1;
            }
            else
            {
                cmbtipoparametro.SelectedIndex = Convert.ToInt16(tipos_parametros[LParametros.SelectedIndex]);
            }
            LParametros.Tag = LParametros.SelectedIndex;
            quien_soy(cmbtipoparametro.SelectedIndex);
            asigna(cmbtipoparametro.SelectedIndex, LParametros.SelectedIndex);

        }
        /// <summary>
        /// Maps the combo index to an editor: 0–2 use the text box, 3 the date picker and 4 the
        /// check box. For 5 no editor is shown and the default-value label is hidden. Each case
        /// also resets the editor's value.
        /// </summary>
        private void quien_soy(int Id_combo)
        {
            chkvalor.Visible = (Id_combo == 4);
            valorfecha.Visible = Id_combo == 3;
            edtvalor.Visible = (Id_combo >= 0 && Id_combo <= 2);
            labelControl4.Visible = (Id_combo != 5);
            switch (Id_combo)
            {
                case 0:
                    edtvalor.Text = "";
                    // Removing a handler that is not attached has no effect, so these lines leave
                    // only the filter for the chosen type.
                    edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_integer);
                    edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_decimal);
                    edtvalor.KeyPress += null;
                    break;
                case 1:
                    edtvalor.Text = "";
                    edtvalor.KeyPress += new KeyPressEventHandler(pulsa_integer);
                    edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_decimal);
                    edtvalor.KeyPress -= null;
                    break;
                case 2:
                    edtvalor.Text = "";
                    edtvalor.KeyPress -= new KeyPressEventHandler(pulsa_integer);
                    edtvalor.KeyPress += new KeyPressEventHandler(pulsa_decimal);
                    edtvalor.KeyPress -= null;
                    break;
                case 3:
                    valorfecha.Text = "";
                    break;
                case 4:
                    chkvalor.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// Accepts digits and control keys such as backspace; any other key is swallowed by setting
        /// Handled.
        /// </summary>
        private void pulsa_integer(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Like pulsa_integer, but it also accepts a '.' if the text has none yet. For example,
        /// with "12.5" already typed, a second '.' is rejected; ',' is always rejected.
        /// </summary>
        private void pulsa_decimal(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                if (e.KeyChar == '.')
                    if (edtvalor.Text.IndexOf(".") >= 0)
                        e.Handled = true;
                    else
                        e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the stored value of the parameter into the editor for its type; a null value
        /// shows empty or unchecked. For type 4, only a value that converts to 1 checks the box,
        /// matching the "1"/"0" that guarda writes.
        /// </summary>
        private void asigna(int Id_Combo, int parametro)
        {
            switch (Id_Combo)
            {
                case 0:
                case 1:
                case 2:
                    if (valores_parametros[parametro] == null)
                        edtvalor.Text = "";
                    else
                        edtvalor.Text = valores_parametros[parametro].ToString();
                    break;
                case 3:
                    if (valores_parametros[parametro] == null)
                        valorfecha.Text = "";
                    else
                        valorfecha.Text = valores_parametros[parametro].ToString();
                    break;
                case 4:
                    if (valores_parametros[parametro] == null)
                        chkvalor.Checked = false;
                    else
                        chkvalor.Checked = Convert.ToInt16(valores_parametros[parametro].ToString()) == 1;
                    break;
            }
        }


        /// <summary>
        /// Adds each parameter of this format to the three lists and to the list box in the same
        /// order, so index i refers to the same parameter everywhere. The first parameter is then
        /// selected and shown through the click handler, with Tag set to -1 so that nothing is
        /// saved first.
        /// </summary>
        private void carga_parametros()
        {
            nombre_parametros.Clear();
            tipos_parametros.Clear();
            valores_parametros.Clear();

            ErpCuadrosMandosParamCollection coleccion = new ErpCuadrosMandosParamCollection();
            coleccion.QueryReset();
            coleccion.Query.Where(coleccion.Query.IdFormatoFk.Equal(formato.Id.Value));
            if (coleccion.Query.Load())
            {
                foreach (ErpCuadrosMandosParam b_linea in coleccion)
                {
                    nombre_parametros.Add(b_linea.NombreParam);
                    tipos_parametros.Add(b_linea.TipoParam.Value);
                    valores_parametros.Add(b_linea.ValorDefecto);
                    LParametros.Items.Add(b_linea.NombreParam);
                }
            }
            if (nombre_parametros.Count > 0)
            {
                LParametros.SelectedIndex = 0;
                LParametros.Tag = -1;
                LParametros_Click(LParametros, new EventArgs());
            }
        }

        /// <summary>
        /// Saves the value being edited before requerying, so the current edit reaches the query.
        /// </summary>
        private void btnrecarga_Click(object sender, EventArgs e)
        {
            guarda(cmbtipoparametro.SelectedIndex, Convert.ToInt16(LParametros.Tag));
            Carga_Grafica();
        }
        /// <summary>
        /// Stores the editor value as text and the type as its combo index in text form. For 5 or
        /// -1 nothing is written.
        /// </summary>
        private void guarda(int Id_Combo, int Id_Parametro)
        {
            switch (Id_Combo)
            {
                case 0:
                case 1:
                case 2:
                    valores_parametros[Id_Parametro] = edtvalor.Text;
                    tipos_parametros[Id_Parametro] = Id_Combo.ToString();
                    break;
                case 3:
                    valores_parametros[Id_Parametro] = valorfecha.Text;
                    tipos_parametros[Id_Parametro] = Id_Combo.ToString();
                    break;
                case 4:
                    if (chkvalor.Checked)
                    {
                        valores_parametros[Id_Parametro] = "1";
                    }
                    else
                        valores_parametros[Id_Parametro] = "0";
                    tipos_parametros[Id_Parametro] = Id_Combo.ToString();
                    break;
            }
        }
    }
}
