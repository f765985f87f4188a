/*
 * Two forms for albarán import. importarAlbaranesConf lets the user pair database entity columns
 * (left list) with the column headers of an Excel file's first sheet (middle list), then saves the
 * pairings as text lines to a per-type file in the application directory. Saved lines take three
 * forms: "db|excel" for an ordinary pairing, "db*excel" for the client identifier, and
 * "IdAlbaran->excel" for the albarán identifier. The save handler checks for the two identifier
 * forms using existeCampoIdCliente and existeCampoIdAlbaran. frmSeriesAlbaran shows a checked list
 * of series codes and exposes the codes still checked through seriesSel once Aceptar closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaDatos;
using System.IO;
using System.Data.OleDb;
using TiendaComun;
using EntitySpaces.Interfaces;

namespace galriVik.AlbaranCliente
{
    public partial class importarAlbaranesConf : ControlFormulario.FormBase
    {
		int idsCliente;
		string rutaExcel = "";
		int tipo = 0; //0 -> cabecera ; 1 -> lineas ; 2 -> clientes
        public importarAlbaranesConf(string _rutaExcel, int _tipo)
        {
            InitializeComponent();

			rutaExcel = _rutaExcel;
			tipo = _tipo;

            // The NIF/CIF pairing button is shown only for headers (0) and clients (2), the only
            // types whose save requires a client identifier.
            if(tipo == 0 || tipo == 2)
			{
                simpleButton1.Visible = true;
            }
            else
            {
                simpleButton1.Visible = false;
            }

            // The albarán-identifier button is shown only for headers (0) and lines (1), matching
            // the check made when saving.
            if (tipo == 0 || tipo == 1)
            {
                simpleButton3.Visible = true;
            }
            else
            {
                simpleButton3.Visible = false;
            }
        }

        private void importarAlbaranesConf_Load(object sender, EventArgs e)
        {
			List<string> columnas = new List<string>();

            // Each case asks an empty EntitySpaces collection for its column metadata, so the list
            // shows entity column names without querying any rows.
            switch (tipo)
            {
                case 0:
                    ErpAlbaranClienteCollection cabeceras = new ErpAlbaranClienteCollection();
                    cabeceras.CreateColumnsForBinding();
					columnas = devuelve_columnas(cabeceras);
                    break;
                case 1:
                    ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
                    lineas.CreateColumnsForBinding();
                    columnas = devuelve_columnas(lineas);
                    break;
                case 2:
					ErpClienteCollection clientes = new ErpClienteCollection();
					clientes.CreateColumnsForBinding();
					columnas = devuelve_columnas(clientes);
					break;
            }

            listBoxControl1.Items.Clear();
            foreach (string col in columnas)
            {
                listBoxControl1.Items.Add(col);
            }


            //EXCEL
            OleDbConnection connection = new OleDbConnection(
                        "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + rutaExcel + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
            // The ACE 12.0 provider is tried first; if opening fails, the Jet 4.0 / Excel 8.0
            // provider is tried. If that also fails, the exception leaves the Load handler.
            // HDR=YES makes the first row the column names, and IMEX=1 reads mixed columns as
            // text.
            try
            {
                //Abrimos la conexion
                connection.Open();
            }
            catch
            {
                connection = new OleDbConnection(
                        "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + rutaExcel + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\"");
                connection.Open();
            }
            //Obtenemos el nombre de la primera hoja
            DataTable dtSheet = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            // Takes the first row of the OLE DB tables schema as the sheet to read.
            string FirstSheetName = dtSheet.Rows[0]["TABLE_NAME"].ToString();
            //Como la hoja que tiene toda la informacion es la primera no se hace nada mas.

            //Cargamos la hoja de Excel en un DataTable a través de un adaptador
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [" + FirstSheetName + "]", connection);
            DataTable dt = new DataTable();
            da.Fill(dt);

            connection.Close();

            listBoxControl2.Items.Clear();
            // Excel column names are listed only when the sheet has at least one data row, so a
            // header-only sheet leaves this list empty.
            if(dt.Rows.Count > 0)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    string nombre_col = col.ColumnName;
                    listBoxControl2.Items.Add(nombre_col);
                }
            }

            // Saved pairings are appended after both source lists are filled, so the Excel file is
            // read before any saved file.
            cargar_asociaciones();
        }

		private List<string> devuelve_columnas(EntitySpaces.Core.esEntityCollection tabla)
		{
			// For a null collection the result is null, not an empty list.
			if (tabla == null) return null;

			List<string> lstColumnas = new List<string>();
			esColumnMetadataCollection cols = tabla.es.Meta.Columns;
			foreach (esColumnMetadata columna in tabla.es.Meta.Columns)
			{
				lstColumnas.Add(columna.Name);
			}

			return lstColumnas;
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
            // Requires exactly one item selected in each source list, and applies only to header
            // or client configurations.
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1 && (tipo == 2 || tipo == 0))
			{
				// Only one client-identifier pairing is allowed, detected by the '*' separator.
				if(!existeCampoIdCliente())
				{
					string item_column_elegida = listBoxControl1.SelectedItems[0].ToString();
					// When ImportarAlbMedianteRSocial.cfg is absent, only the two fiscal-id
					// columns may be paired. When it is present, the next branch accepts any
					// database column. For example, selecting cliente_identificacionFiscal and an
					// Excel column NIF adds "cliente_identificacionFiscal*NIF".
					if((item_column_elegida == "cliente_identificacionFiscal" || item_column_elegida == "albaranCliente_cliidentificacionFiscal") && !TiendaComun.Funciones.Existe_cfg("ImportarAlbMedianteRSocial.cfg"))
					{
						// Any '*' is stripped from both names so that the separator is the only
						// '*' in the line, which keeps existeCampoIdCliente from mistaking an
						// ordinary pairing for the identifier.
						listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "*" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
					}
					else if(TiendaComun.Funciones.Existe_cfg("ImportarAlbMedianteRSocial.cfg"))
					{
						listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "*" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
					}
					else
					{
						MessageBox.Show("La asignación del campo ID del excel debe realizarse con el campo 'cliente_identificacionFiscal' en la configuración de la importación de clientes ó 'albaranCliente_cliidentificacionFiscal' en la configuración de la importación de cabeceras de albaranes de la base de datos, no con " + item_column_elegida);
					}
				}
				else
				{
					MessageBox.Show("Ya existe un campo ID en la lista de asignaciones que identifica al cliente. Elimínelo si quiere añadir otro");
				}
			}
		}

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if(listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {
				// '*' is stripped here too, so a '|' pairing can never be read as a client
				// identifier.
				listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "|" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
			}
        }

		private void simpleButton3_Click(object sender, EventArgs e)
		{
			// Only an Excel column is needed, because the albarán identifier has no database
			// counterpart.
			if (listBoxControl2.SelectedItems.Count == 1 )
			{
				if (!this.existeCampoIdAlbaran())
				{
					listBoxControl3.Items.Add("IdAlbaran->" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
				}
				else
				{
					MessageBox.Show("Ya existe un campo que identifica al albarán");
				}

			}
		}


		private void simpleButton7_Click(object sender, EventArgs e)
        {
            if(listBoxControl3.SelectedItems.Count == 1)
            {
                if (MessageBox.Show("Eliminar la asociación: " + listBoxControl3.GetItemText(listBoxControl3.SelectedIndex), "Eliminar asociación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Removing an identifier entry lets the matching button add a new one.
                    listBoxControl3.Items.Remove(listBoxControl3.SelectedItem);
                }
            }
        }

        private void cargar_asociaciones()
        {
            string appdir = AppDomain.CurrentDomain.BaseDirectory;
            string archivoAsociaciones = "";
            // The file name depends on tipo and must match the one used by simpleButton4_Click, or
            // saved pairings would not be found. Any other tipo leaves the name empty.
            switch (tipo)
			{
                case 0:
                    archivoAsociaciones = "cabecerasAlbaran.txt";
                    break;
                case 1:
                    archivoAsociaciones = "lineasAlbaran.txt";
                    break;
                case 2:
                    archivoAsociaciones = "clientesAlbaran.txt";
                    break;
            }

            if (System.IO.File.Exists(appdir + archivoAsociaciones))
            {
                try
                {
                    IEnumerable<string> allLines = File.ReadLines(appdir + archivoAsociaciones);
                    foreach (string line in allLines)
                    {
                        // Lines are added as stored, in file order, with no format check.
                        listBoxControl3.Items.Add(line);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Convert.ToString(ex.Message));
                }
            }
        }

		private void simpleButton4_Click(object sender, EventArgs e)
		{
			string appdir = AppDomain.CurrentDomain.BaseDirectory;
			string archivoAsociaciones = "";
			switch (tipo)
			{
				case 0:
					archivoAsociaciones = "cabecerasAlbaran.txt";
					break;
				case 1:
					archivoAsociaciones = "lineasAlbaran.txt";
					break;
				case 2:
					archivoAsociaciones = "clientesAlbaran.txt";
					break;
			}
			// The file is created empty before validation, so it exists even if the checks below
			// reject the save.
			if (!System.IO.File.Exists(appdir + archivoAsociaciones))
			{
				using (System.IO.File.Create(appdir + archivoAsociaciones))
				{
				}
			}

			// A client identifier is required for headers and clients unless
			// ImportarAlbMedianteRSocial.cfg exists. The albarán identifier is checked only after
			// this passes.
			if((tipo == 2 || tipo == 0) && !existeCampoIdCliente() && !Funciones.Existe_cfg("ImportarAlbMedianteRSocial.cfg"))
			{
				MessageBox.Show("No existe campo ID de cliente (NIF/CIF) en la asignación que va a guardar. Por favor introduzca uno");
			}
			else if ((tipo == 1 || tipo == 0) && !this.existeCampoIdAlbaran())
			{
				MessageBox.Show("No existe campo del excel que identifique al albarán en la asignación que va a guardar. Por favor introduzca uno");
			}
			else
			{
				// Passing false overwrites the file, so it ends up holding exactly the current
				// list, one pairing per line.
				using (System.IO.StreamWriter file = new System.IO.StreamWriter(appdir + archivoAsociaciones, false))
				{
					foreach (object item in listBoxControl3.Items)
					{
						file.WriteLine(item.ToString());
					}
					MessageBox.Show("Asignación guardada correctamente en " + appdir + archivoAsociaciones);
				}
			}
		}

		private bool existeCampoIdCliente()
		{
			foreach (object item in listBoxControl3.Items)
			{
				if (item != null)
				{
					// Any entry containing '*' counts, including entries loaded from the saved
					// file.
					if (item.ToString().Contains("*")) return true;
				}

			}
			return false;
		}
		private bool existeCampoIdAlbaran()
		{
			foreach (object item in listBoxControl3.Items)
			{
				if (item != null)
				{
					if (item.ToString().Contains("IdAlbaran->")) return true;
				}

			}
			return false;
		}

		private void cerrarFormulario(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Asked on every close, including after a successful save; answering No cancels the
			// close.
			if (MessageBox.Show("Recuerda que los cambios no guardados se perderán, ¿desea continuar?", "IMPORTANTE", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{

			}
			else
			{
				e.Cancel = true;
			}

		}
	}

	public partial class frmSeriesAlbaran : ControlFormulario.FormBase
	{
		string[] series = null;
		public string[] seriesSel = null;

		public frmSeriesAlbaran(string[] ser)
		{
			InitializeComponent();
			// The input is copied, so later changes to the caller's array do not affect the nodes
			// shown. A null input leaves the tree empty.
			if (ser != null)
			{
				series = new string[ser.Length];
				ser.CopyTo(series, 0);
			}
		}

		private void frmSeriesAlbaran_Load(object sender, EventArgs e)
		{
			if (series != null && series.Length != 0)
			{
				for (int i = 0; i < series.Length; i++)
				{
					// Each node uses the series code as both key and Tag and shows "(code)
					// description". Every node starts checked.
					int ind = tvClientes.Nodes.Add(series[i], "(" + series[i] + ") " + TiendaNegocio.SeriesCN.SerieToString(series[i])).Index;

					tvClientes.Nodes[i].Checked = true;
					tvClientes.Nodes[i].Tag = series[i];
				}
			}
		}


		private int contarSel()
		{
			int contador = 0;
			for (int i = 0; i < tvClientes.Nodes.Count; i++)
			{
				if (tvClientes.Nodes[i].Checked)
				{
					contador++;
				}
			}
			return contador;
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			int numSel = contarSel();
			if (numSel > 0)
			{
				// The array is sized from contarSel so it holds exactly the checked codes, in tree
				// order. With none checked the result is null.
				seriesSel = new string[numSel];
				int ind = 0;
				for (int i = 0; i < tvClientes.Nodes.Count; i++)
				{
					if (tvClientes.Nodes[i].Checked)
					{
						seriesSel[ind] = tvClientes.Nodes[i].Tag.ToString();
						ind++;
					}
				}
			}
			else
			{
				seriesSel = null;
			}
			// seriesSel is set only by this button. Closing the form any other way leaves it at
			// its previous value, null on first use.
			this.Close();
		}
	}
}
