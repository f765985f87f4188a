/*
 * A DevExpress wizard moves data between this PC and a handheld device through XML files in a
 * folder the user picks. The page-changing handler gates every step: it blocks backward moves,
 * requires a sync direction, and preloads, checks and stores the folder path. Entering the
 * processing page calls procesar. procesar reads the radio choice and either exports open lots and
 * all products to XML, or reads ventas.xml and opens a production-order form for each matching
 * unfinished lot. The folder label's text carries the path from the folder page to procesar.
 */
#region Using Namespace
using System;
using System.IO;
using Ionic.Zip;
using System.Xml;
using System.Linq;
#endregion

namespace galriVik.PDA
{
	public partial class XtraForm1 : DevExpress.XtraEditors.XtraForm
	{
        
		public XtraForm1()
		{
			InitializeComponent();
		}

		private void XtraForm1_Load(object sender, EventArgs e)
		{
		}

		private void btnExaminarCarpeta_Click(object sender, EventArgs e)
		{
			
			// Only an OK result replaces the path; cancelling the dialog keeps whatever path the
			// label already showed.
			if (folderBrowserDialog1.ShowDialog()==System.Windows.Forms.DialogResult.OK)			
				rutacarpeta.Text=folderBrowserDialog1.SelectedPath;
		}

		private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The form closes only when the user answers Yes.
			if (	mbox.msgbox("¿Desea salir del asistente?","SGI",System.Windows.Forms.MessageBoxButtons.YesNo,
							System.Windows.Forms.MessageBoxIcon.Question,false)==System.Windows.Forms.DialogResult.Yes)										
			{
				this.Close();
			}
		}

		private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Close();
		}

		private void wizardControl1_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
		{
		}

		private void wizardControl1_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
		{
		}

		private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
		{
		}

		private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
		{
			// Backward moves are always cancelled, so the checks below only ever run for forward
			// moves.
			if (e.Direction==DevExpress.XtraWizard.Direction.Backward)
				e.Cancel=true;
			else
			{
				if (e.PrevPage==wizardPage1)
				{
					// SelectedIndex is -1 while no radio item is chosen; cancelling keeps the user
					// on the direction page.
					if (opcionDireccionSincronizacion.SelectedIndex==-1)
					{
						mbox.msgbox("Seleccione la dirección de sincronización",false);
						e.Cancel=true;
						return;
					}
				}
			
				if (e.Page==wizardPage2)
				{
					try
					{						
						// Prefills the path saved under "sincronizarpda" by an earlier run. If
						// that value is missing, GetValue returns null and ToString throws. The
						// catch leaves the label as it was.
						rutacarpeta.Text=System.Windows.Forms.Application.CommonAppDataRegistry.GetValue("sincronizarpda").ToString();												
					}
					catch
					{
						
					}
				}
			
				if (e.PrevPage==wizardPage2)
				{
					bool valido=true;
					// Blank or whitespace-only text and a folder that doesn't exist are both
					// rejected with the same message. Only an existing folder is written back to
					// the registry. A failed write is ignored, so moving on still succeeds.
					if (rutacarpeta.Text.Trim().Length>0)
					{										
						if (!System.IO.Directory.Exists(rutacarpeta.Text.Trim()))
							valido=false;
						else
						{
							try
							{							
								System.Windows.Forms.Application.CommonAppDataRegistry.SetValue("sincronizarpda",rutacarpeta.Text.Trim());
							}
							catch
							{						
							}
						}
					}
					else
					{
						valido=false;
					}

					if (!valido)
					{
						mbox.msgbox("La carpeta seleccionada no existe, seleccione una carpeta válida",false);
						e.Cancel=true;
						return;
					}
				}

				// procesar runs on the UI thread inside this handler, so the wizard waits until
				// the whole sync finishes.
				if (e.Page==wizardPage3)
				{
					procesar();
				}
			}			
		}

		private void procesar()
		{
			// Index 0 is the first radio item, "PC --> PDA", and index 1 is "PDA --> PC". The item
			// values 1 and 2 are not used here.
			if (opcionDireccionSincronizacion.SelectedIndex==0)
			{
                wizardPage3.AllowNext = false;
				lblResultado.Text += "Generando archivo lotes.xml...\r\n";
				// The work runs on the UI thread, so DoEvents lets the progress label repaint
				// between steps.
				System.Windows.Forms.Application.DoEvents();

                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add("lotes");
                ds.Tables["lotes"].Columns.Add("lote", typeof(string));
                ds.Tables["lotes"].Columns.Add("descripcion", typeof(string));
                ds.Tables["lotes"].Columns.Add("cantidad", typeof(decimal));
                // With lote as the primary key, two orders with the same lot number make Rows.Add
                // throw a ConstraintException.
                ds.Tables["lotes"].PrimaryKey = new System.Data.DataColumn[] { ds.Tables["lotes"].Columns["lote"] };

                //------------datos de los lotes------------
                BusinessObjects.ErpOrdenProduccionCollection coleLote = new BusinessObjects.ErpOrdenProduccionCollection();
                // Only orders that have started and are not finished are exported.
                coleLote.Query.Where(coleLote.Query.OrdenFinalizada == false && coleLote.Query.OrdenIniciada == true);
                coleLote.Query.Load();

                foreach (BusinessObjects.ErpOrdenProduccion entityLote in coleLote)
                {
                    // A null real quantity is written as 0.
                    ds.Tables["lotes"].Rows.Add(new object[] { entityLote.OrdenLote, entityLote.OrdenDescripcionproducto, entityLote.OrdenCantidadreal.GetValueOrDefault()});
                }

                lblResultado.Text += "Guardando archivo lotes.xml...\r\n";
                System.Windows.Forms.Application.DoEvents();

                // WriteSchema embeds the column types so the device can read them back. An
                // existing lotes.xml in the folder is overwritten.
                ds.WriteXml(System.IO.Path.Combine(rutacarpeta.Text.Trim(), "lotes.xml"), System.Data.XmlWriteMode.WriteSchema);

                lblResultado.Text += "Archivo lotes.xml guardado en PDA\r\n";
                System.Windows.Forms.Application.DoEvents();

                //------------datos de los productos--------
                lblResultado.Text += "Generando archivo productos.xml...\r\n";
                System.Windows.Forms.Application.DoEvents();

                // A fresh DataSet means productos.xml holds only the products table.
                ds = new System.Data.DataSet();
                ds.Tables.Add("productos");
                ds.Tables["productos"].Columns.Add("codigo", typeof(string));
                ds.Tables["productos"].Columns.Add("codigobarras", typeof(string));
                ds.Tables["productos"].Columns.Add("descripcion", typeof(string));
                ds.Tables["productos"].PrimaryKey = new System.Data.DataColumn[] { ds.Tables["productos"].Columns["codigo"] };

                BusinessObjects.ErpProductoCollection coleProducto = new BusinessObjects.ErpProductoCollection();
                // Every product is loaded with no filter.
                coleProducto.LoadAll();

                foreach (BusinessObjects.ErpProducto entityProducto in coleProducto)
                {
                    ds.Tables["productos"].Rows.Add(new object[] { entityProducto.ProductoCodigo, entityProducto.ProductoCodigoBarras, entityProducto.ProductoDescripcion });
                }

                lblResultado.Text += "Guardando archivo productos.xml...\r\n";
                System.Windows.Forms.Application.DoEvents();

                ds.WriteXml(System.IO.Path.Combine(rutacarpeta.Text.Trim(), "productos.xml"), System.Data.XmlWriteMode.WriteSchema);

                lblResultado.Text += "Archivo productos.xml guardado en PDA\r\n";
                System.Windows.Forms.Application.DoEvents();

                wizardPage3.AllowNext = true;
            }

			if (opcionDireccionSincronizacion.SelectedIndex==1)
			{
                wizardPage3.AllowNext = false;

                lblResultado.Text += "Leyendo archivo ventas.xml...\r\n";
                System.Windows.Forms.Application.DoEvents();

                System.Data.DataSet ds = new System.Data.DataSet();
                XmlReaderSettings opcionesLectura = new XmlReaderSettings();
                // A DOCTYPE in ventas.xml makes reading throw, and with a null resolver no
                // external resources are fetched.
                opcionesLectura.DtdProcessing = DtdProcessing.Prohibit;
                opcionesLectura.XmlResolver = null;
                using (XmlReader lector = XmlReader.Create(System.IO.Path.Combine(rutacarpeta.Text.Trim(), "ventas.xml"), opcionesLectura))
                {
                    // ReadSchema uses the file's inline schema. The first table is expected to
                    // have "lote" and "cant" columns.
                    ds.ReadXml(lector, System.Data.XmlReadMode.ReadSchema);
                }

                // Feeds the progress text; for example, 3 rows give "Procesando registro 1 de 3"
                // through "3 de 3".
                int TotalRegistros = ds.Tables[0].Rows.Count;
                int registro = 1;

                lblResultado.Text += "Procesando registros...\r\n";
                System.Windows.Forms.Application.DoEvents();

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    lblResultado.Text += "Procesando registro " + registro.ToString()
                                            + " de " + TotalRegistros.ToString()
                                            + " ...\r\n";
                    System.Windows.Forms.Application.DoEvents();

                    try
                    {
                        BusinessObjects.ErpOrdenProduccionCollection coleOP = new BusinessObjects.ErpOrdenProduccionCollection();
                        coleOP.Query.Where(coleOP.Query.OrdenLote.Like(dr["lote"].ToString()));
                        coleOP.Query.Load();

                        // Only the first matching order is checked. A null OrdenFinalizada counts
                        // as not finished, so that order's form opens too.
                        if (coleOP.Count > 0)
                            if (coleOP[0].OrdenFinalizada.GetValueOrDefault() == false)
                            {
                                // decimal.Parse uses the current culture. A parse failure or any
                                // exception from the form is caught below, reported for this lot,
                                // and the loop moves on to the next row.
                                galriVik.Fabricacion.frmEjecutarOrdenProduccion fop = new galriVik.Fabricacion.frmEjecutarOrdenProduccion(dr["lote"].ToString(), decimal.Parse(dr["cant"].ToString()));
                                fop.ShowDialog();
                                fop.Dispose();
                            }
                    }
                    catch
                    {
                        mbox.msgbox("El lote " + dr["lote"].ToString() 
                                    + " no se ha podido finalizar de forma automática, pruebe a finalizarlo manualmente desde la gestión de órdenes de producción", false);
                    }


                    // The counter advances even when a row failed, so the numbering stays aligned
                    // with the file's rows.
                    registro++;
                }

                lblResultado.Text += "Archivo ventas.xml procesado con éxito\r\n";
                System.Windows.Forms.Application.DoEvents();

                wizardPage3.AllowNext = true;
            }
		}
	}
}
