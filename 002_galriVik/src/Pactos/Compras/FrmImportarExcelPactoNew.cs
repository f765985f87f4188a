/*
 * Imports supplier price agreements from a spreadsheet. The load button opens the workbook through
 * OLE DB and reads its first listed sheet. Each row becomes an ErpProducto in a new collection
 * bound to the grid: column 0 is a barcode resolved to an article, and column 1 is a price,
 * optionally raised by the entered percentage. Rows that fail are marked through ProductoCaduca,
 * which the grid shows in red and the save step skips. The execute button is enabled only after a
 * successful load; it checks the supplier and end date, then saves one ErpProveedorPacto per
 * unmarked product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using System.Data.OleDb;
using System.IO;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;

namespace galriVik.Pactos.Compras
{
	public partial class FrmImportarExcelPactoNew : ControlFormulario.FormBase
    {
        #region CONSTRUCTOR
        public FrmImportarExcelPactoNew()
        {
            InitializeComponent();
        }
        #endregion 
       
        #region EVENTOS
        /// <summary>
        /// A load needs a non-empty path to an existing file. The ACE provider is tried first, then
        /// Jet; if neither opens, the method returns without touching the grid.
        /// </summary>
        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {
            if (txtrutaExcel.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar un archivo para importar");
            }
            else if (!File.Exists(txtrutaExcel.Text.Trim()))
            {
                MessageBox.Show("No existe el archivo seleccionado");
            }
            else
            {
                // HDR=YES makes the first sheet row a header, so it is not imported as data;
                // IMEX=1 makes mixed-type columns read as text.
                con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtrutaExcel.Text +
                       ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
                try
                {
                    
                    con.Open();
                }
                catch
                {
                    try
                    {
                        con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtrutaExcel.Text +
                                                  ";Extended Properties=\"Excel 8.0; IMEX = 1; HDR = YES\"");
                        con.Open();
                    }
                    catch
                    {
                        MessageBox.Show("INSTALE DRIVER Microsoft.ACE.OLEDB.12.0 ó Microsoft.Jet.OLEDB.4.0 ó Combierta a formato xls ");
                        return;
                    }
                }

                DataTable tablasExcel = null;
                // The schema rows are restricted to type "Table", and column 2 of that schema is
                // TABLE_NAME. Only the first sheet listed is queried.
                tablasExcel = con.GetSchema(OleDbMetaDataCollectionNames.Tables, new String[] { null, null, null, "Table" });
                if (tablasExcel.Rows.Count > 0)
                {
                    decimal porcentaje;
                    porcentaje = 0;

                    try
                    {
                        // Convert.ToDecimal parses with the current culture. If the text cannot be
                        // parsed, the load stops before any sheet data is read.
                        porcentaje = Convert.ToDecimal(incremento.Text.Trim());
                    }
                    catch
                    {
                        mbox.msgbox("error incremento", false);
                        return;
                    }
                    var ds = new DataSet();
                    
                    var da = new OleDbDataAdapter("SELECT * FROM [" + tablasExcel.Rows[0][2] + "]", con);
                    da.TableMappings.Add("tbl", "Table");
                    da.Fill(ds);
                    tabla = ds.Tables[0];

                    // A progress window runs while rows are processed, and FinalizarHilo(5000) is
                    // called on both the success and the error path to close it.
                    var hilo = new HiloNuevoCN();
                    hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Importando Pactos desde Excel"));

                    try
                    {
                        // One ErpProducto serves only as the lookup query. QueryReset is called
                        // before each row's Where, so every row starts from a reset query.
                        ErpProducto erpProducto = new ErpProducto();  
                        // A new collection replaces the bound one, so reloading discards the rows
                        // from any earlier load.
                        erpProductoCollection = new ErpProductoCollection();
                        bindingSource.DataSource = erpProductoCollection;

                        foreach (DataRow r in tabla.Rows)
                        {
                            erpProducto.QueryReset();

                            ErpProducto erpProductoNew=null;
                            // If the first cell is empty, no product is created, erpProductoNew
                            // stays null, and the price cell in that row is ignored.
                            if (r[0] != null && r[0].ToString().Trim() != "")
                            {
                                erpProductoNew = erpProductoCollection.AddNew();
                                erpProductoNew.ProductoCodigoBarras = r[0].ToString();

                                string codArticulo = Funciones_Estandar.devuelve_cod_articulo_new(r[0].ToString(),1);
                                // The "-1" result marks the row as not found. If a code is
                                // returned but no product loads, only the barcode is set and
                                // ProductoCaduca stays unset.
                                if (codArticulo!="-1")
                                {
                                    erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(codArticulo));
                                    if (erpProducto.Query.Load())
                                    {
                                        erpProductoNew.ProductoId = erpProducto.ProductoId;
                                        erpProductoNew.ProductoCodigo = erpProducto.ProductoCodigo;
                                        erpProductoNew.ProductoDescripcion = erpProducto.ProductoDescripcion;
                                        erpProductoNew.ProductoCaduca = false;
                                    }
                                }
                                else
                                {
                                    erpProductoNew.ProductoCodigo = "-";
                                    erpProductoNew.ProductoDescripcion = "Producto no encontrado";
                                    erpProductoNew.ProductoCaduca = true;
                                }
                            }
		
							if ((r[1] != null) && (erpProductoNew != null))
							{
								try
								{
									// The price is raised by a percentage. Example: a price of 10
									// with an increment of 5 gives 10 + 10 × 0.05 = 10.5, rounded
									// to EmpresaData.DECIMALESCOMPRAS places with midpoints away
									// from zero.
									erpProductoNew.ProductoPrecioCompraFijo=Convert.ToDecimal(r[1].ToString());

									if (porcentaje!=0)
									{                    
										erpProductoNew.ProductoPrecioCompraFijo=Math.Round(erpProductoNew.ProductoPrecioCompraFijo.GetValueOrDefault()+erpProductoNew.ProductoPrecioCompraFijo.GetValueOrDefault()*(porcentaje/100),EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
									}
								}
								catch
								{
									// The description is replaced only for a found article, so
									// "Producto no encontrado" is kept for unknown barcodes.
									// Either way the price becomes 0 and the row is marked.
									if (erpProductoNew.ProductoCaduca.Value==false)
                                        erpProductoNew.ProductoDescripcion = "Error al obtener el precio del producto del excel";
									erpProductoNew.ProductoPrecioCompraFijo =0;
									erpProductoNew.ProductoCaduca=true;
								}						
							}  
                        }

                        hilo.FinalizarHilo(5000);
                        // After the refresh, the increment is locked so the shown prices match the
                        // percentage they were built with, and the grid and the execute button
                        // become usable.
                        bindingSource.ResetBindings(false);

                        incremento.Enabled = false;
                        gridControl.Enabled = true;
                        bindingNavigatorAddNewItem2.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        hilo.FinalizarHilo(5000);
                        MessageBox.Show("error inexperado," + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Sin Datos, revise el excel cargado");
                }
            }
        }

        /// <summary>
        /// A chosen file fills the path box; a cancelled dialog leaves the previous path in place.
        /// </summary>
        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtrutaExcel.Text = openFileDialog1.FileName;
            }
        }

		private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			edtprov.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
		}

		/// <summary>
		/// The KeyData.tbusca key opens the same supplier selector as the editor button.
		/// </summary>
		private void edtprov_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == KeyData.tbusca)
			{
				edtprov_ButtonClick(edtprov, null);
				e.Handled = true;
			}
		}
        
		/// <summary>
		/// The supplier description shown here is later saved as ProveedorNombre on each agreement.
		/// </summary>
		private void edtprov_Validated(object sender, EventArgs e)
		{
			lblProveedor.Text = ProveedorCN.ProveedorToString(edtprov.Text);
		}

		/// <summary>
		/// An empty code cancels validation, so focus stays in the editor. An unknown code clears
		/// the code and description but does not cancel, so Validated still runs with empty text.
		/// </summary>
		private void edtprov_Validating(object sender, CancelEventArgs e)
		{
			if (edtprov.Text.Trim() != "")
			{
				ErpProveedor proveedor = new ErpProveedor();
				proveedor.Query.Where(proveedor.Query.ProveedorCodigo.Equal(edtprov.Text.Trim()));
				if (proveedor.Query.Load() == false)
				{
					MessageBox.Show("El código de proveedor, no existe");
					edtprov.Focus();
					edtprov.Text = "";
					lblProveedor.Text = "";
				}
			}
			else
			{
				edtprov.Focus();
				lblProveedor.Text = "";
				e.Cancel = true;
			}
		}

		private void bindingNavigatorAddNewItem2_Click(object sender, EventArgs e)
		{
			int tarifaId = 1;
			// Validate runs the focused control's validation first, such as the supplier check,
			// and a failure stops the save.
			if (!this.Validate()) return;
			if (mbox.msgbox("Se van a Introducir Los Pactos verificados en el sistema, ¿Deseas Continuar?", "Entrada Pactos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
				return;

			if (edtprov.Text.ToString().Trim() == "")
			{
				MessageBox.Show("El campo proveedor no puede estar vacio");
				return;
			}

			bool fecha = false;
			DateTime fActual;
			// The end date is optional. CompareTo returns 1 only when today is later than the
			// chosen date, so a date equal to today is accepted; for example, today the 10th
			// against the 10th gives 0.
			if (fechaFinPactoDateEdit.Text.ToString().Trim() != "")
			{                
				fActual = DateTime.Now;
				fActual = fActual.Date;
				if (fActual.CompareTo(fechaFinPactoDateEdit.DateTime.Date) != 1)
				{
					fecha = true;
				}
				else
				{
					MessageBox.Show("La fecha de fin del pacto no puede ser anterior a la fecha actual");
					return;
				}
			}

			foreach(ErpProducto p in erpProductoCollection)
			{
				// Rows marked by ProductoCaduca are skipped. A row whose ProductoCaduca was never
				// set counts as unmarked.
				if (!p.ProductoCaduca.GetValueOrDefault())
				{
					var productoPacto = new ErpProveedorPacto();

					// Each agreement starts today, has zero discounts, is not the default
					// agreement, and gets the local constant 1 as UnidadesCaja. The agreements are
					// saved one at a time.
					productoPacto.FechaPactoIni = DateTime.Now.Date;
					if (fecha) productoPacto.FechaPactoFin = fechaFinPactoDateEdit.DateTime;
					productoPacto.UnidadesCaja = tarifaId;
					productoPacto.PrecioCompra = p.ProductoPrecioCompraFijo;
					productoPacto.Dto1 = 0;
					productoPacto.Dto2 = 0;
					productoPacto.Dto3 = 0;					
					productoPacto.PactoDefecto = false;
					productoPacto.ProveedorCodigo = edtprov.Text.ToString();
					productoPacto.ProveedorNombre = lblProveedor.Text.ToString();
					productoPacto.ProductoCodigo = p.ProductoCodigo;
					productoPacto.ProductoDescripcion = p.ProductoDescripcion;

					productoPacto.Save();
				}
			}    

			MessageBox.Show("Se han creado los pactos correctamente");
			this.Close();
		}

		private void incremento_Validated(object sender, EventArgs e)
		{

		}
        #endregion 
    }
}
