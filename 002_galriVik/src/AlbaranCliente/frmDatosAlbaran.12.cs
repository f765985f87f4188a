/*
 * Validates and acts on the fields of a customer delivery-note form, working on albaranClienteDS,
 * whose ERP_ALBARAN_CLIENTE row [0] is the current note header. Address fields for billing and
 * shipping look up their codes, copy the description into a display box, and keep the focus when a
 * code is unknown; switching to the second tab re-runs all of these lookups. Editing the retention
 * or the concept amount recalculates the header's amount to collect and then the pending amount.
 * The same lines table feeds package counting, the shipping-label and product-label dialogs, and a
 * clipboard paste that adds lines, saves the note and reloads it from the business layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win;
using BusinessObjects;
using galriVik.Genericas;
using DevExpress.XtraReports.UI;
using EntitySpaces.DynamicQuery;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
namespace galriVik.AlbaranCliente
{
	public partial class frmDatosAlbaran : ControlFormulario.FormBase
	{
		/// <summary>
		/// The lookup reports success through its out value: a non-empty description means the code
		/// exists. Empty text skips the check entirely, so the field can be left blank. The text
		/// goes through Int32.Parse, so it must be an integer.
		/// </summary>
		private void tCodTipoCalleFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodTipoCalleFact.Text != "")
			{
				string sDescTip = "";
				TipoCalleCN.ExisteCodigo(Int32.Parse(this.tCodTipoCalleFact.Text),out sDescTip);
				if(sDescTip != "")
				{
					this.tDescTipoCalleFact.Text = sDescTip;
					// Passing an empty message to PonError clears any error mark left by an
					// earlier failed attempt.
					PonError(tCodTipoCalleFact, "");
				}
				else
				{
					this.PonError(tCodTipoCalleFact, "El código de tipo de calle no existe");
					// Setting Cancel keeps the focus on the field until the code is corrected or
					// cleared.
					e.Cancel = true;
					this.tCodTipoCalleFact.Focus();
				}
			}
		}

		/// <summary>
		/// Shipping country uses the same lookup pattern with PaisCN and an integer code.
		/// </summary>
		private void tCodPaisEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodPaisEnv.Text != "")
			{
				string sDescPais = "";
				PaisCN.ExisteCodigo(Int32.Parse(this.tCodPaisEnv.Text),out sDescPais);
				if(sDescPais != "")
				{
					this.tDescPaisEnv.Text = sDescPais;
					PonError(tCodPaisEnv, "");
				}
				else
				{
					this.PonError(tCodPaisEnv, "El código de pais no existe");
					e.Cancel = true;
					this.tCodPaisEnv.Focus();
				}
			}
		}

		/// <summary>
		/// Billing country uses the same lookup against PaisCN.
		/// </summary>
		private void tCodPaisFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodPaisFact.Text != "")
			{
				string sDescPais = "";
				PaisCN.ExisteCodigo(Int32.Parse(this.tCodPaisFact.Text),out sDescPais);
				if(sDescPais != "")
				{
					this.tDescPaisFact.Text = sDescPais;
					PonError(tCodPaisFact, "");
				}
				else
				{
					this.PonError(tCodPaisFact, "El código de pais no existe");
					e.Cancel = true;
					this.tCodPaisFact.Focus();
				}
			}
		}

		/// <summary>
		/// Province codes are passed to ProvinciaCN as text without parsing, so a code such as "08"
		/// is looked up with its leading zero intact.
		/// </summary>
		private void tCodProvEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodProvEnv.Text != "")
			{
				string sDescProv = "";
				ProvinciaCN.ExisteCodigo(this.tCodProvEnv.Text,out sDescProv);
				if(sDescProv != "")
				{
					this.tDescProvEnv.Text = sDescProv;
					PonError(tCodProvEnv, "");
				}
				else
				{
					this.PonError(tCodProvEnv, "El código de provincia no existe");
					e.Cancel = true;
					this.tCodProvEnv.Focus();
				}
			}
		}

		/// <summary>
		/// Billing province uses the same text lookup as the shipping province.
		/// </summary>
		private void tCodProvFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodProvFact.Text != "")
			{
				string sDescProv = "";
				ProvinciaCN.ExisteCodigo(this.tCodProvFact.Text,out sDescProv);
				if(sDescProv != "")
				{
					this.tDescProvFact.Text = sDescProv;
					PonError(tCodProvFact, "");
				}
				else
				{
					this.PonError(tCodProvFact, "El código de provincia no existe");
					e.Cancel = true;
					this.tCodProvFact.Focus();
				}
			}
		}

		/// <summary>
		/// Locality codes are also looked up as text, through LocalidadCN.
		/// </summary>
		private void tCodLocEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodLocEnv.Text != "")
			{
				string sDescLoc = "";
				LocalidadCN.ExisteCodigo(this.tCodLocEnv.Text,out sDescLoc);
				if(sDescLoc != "")
				{
					this.tDescLocEnv.Text = sDescLoc;
					PonError(tCodLocEnv, "");
				}
				else
				{
					this.PonError(tCodLocEnv, "El código de localidad no existe");
					e.Cancel = true;
					this.tCodLocEnv.Focus();
				}
			}
		}

		/// <summary>
		/// Billing locality uses the same lookup as the shipping locality.
		/// </summary>
		private void tCodLocFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodLocFact.Text != "")
			{
				string sDescLoc = "";
				LocalidadCN.ExisteCodigo(this.tCodLocFact.Text,out sDescLoc);
				if(sDescLoc != "")
				{
					this.tDescLocFact.Text = sDescLoc;
					PonError(tCodLocFact, "");
				}
				else
				{
					this.PonError(tCodLocFact, "El código de localidad no existe");
					e.Cancel = true;
					this.tCodLocFact.Focus();
				}
			}
		}

		/// <summary>
		/// Reacts to a change of the selected tab.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each validator gets a fresh CancelEventArgs that is then discarded. A failed lookup
			// still shows its error and calls Focus, but it cannot block the tab change. This
			// fills the description boxes for codes that were loaded with the note.
			if (tabControl1.SelectedIndex == 1)
			{
				tCodTipoIdentificacion_Validating(sender, new CancelEventArgs());
				tCodTipoCalleEnv_Validating(sender, new CancelEventArgs());
				tCodTipoCalleFact_Validating(sender,new CancelEventArgs());
				tCodPaisEnv_Validating(sender,new CancelEventArgs());
				tCodPaisFact_Validating(sender,new CancelEventArgs());
				tCodProvEnv_Validating(sender,new CancelEventArgs());
				tCodProvFact_Validating(sender,new CancelEventArgs());
				tCodLocEnv_Validating(sender,new CancelEventArgs());
				tCodLocFact_Validating(sender,new CancelEventArgs());
			}

			// Index 4 reloads the documents list each time that tab is selected.
			if (tabControl1.SelectedIndex == 4)
			{
				recarga_documentos();
			}

			// Contains checks whether the note page belongs to the tab control, not whether it is
			// selected. The colour is therefore reapplied on every selection change while that
			// page exists.
			if (tabControl1.Contains(tabPageNota))
			{
				textNotaInterna.BackColor = Color.PeachPuff;
			}
		}

		/// <summary>
		/// inicializa_departamento writes id_departamento through ref from the series and the agent
		/// code before reinicia_tarifas runs, so tariffs are reset after the department is known.
		/// </summary>
		private void albaranCliente_SerieTextBox_Validated(object sender, EventArgs e)
		{
			bHuecos.Visible = true;
			inicializa_departamento(this.albaranCliente_SerieTextBox.Text,this.tCodAgente.Text,ref id_departamento);
			reinicia_tarifas();
		}

		/// <summary>
		/// The parsed value is discarded; this only checks that the text is a decimal under the
		/// current culture. Invalid text such as "abc" is erased and the focus kept. Empty text is
		/// accepted.
		/// </summary>
		private void tPorcRetencion_Validating(object sender, CancelEventArgs e)
		{
			if(tPorcRetencion.Text != "")
			{
				try
				{
					decimal dValor = decimal.Parse(tPorcRetencion.Text);
				}
				catch
				{
					tPorcRetencion.Text = "";
					e.Cancel = true;
				}
			}
		}

		private void tConceptoDesc_Validated(object sender, EventArgs e)
		{
			this.tConceptoImporte.Focus();
		}

		/// <summary>
		/// Unlike the retention field, the amount never stays blank. Empty text becomes "0"
		/// silently, and invalid text becomes "0" while the focus is kept.
		/// </summary>
		private void tConceptoImporte_Validating(object sender, CancelEventArgs e)
		{
			if(this.tConceptoImporte.Text != "")
			{
				try
				{
					decimal dValor = decimal.Parse(this.tConceptoImporte.Text);
				}
				catch
				{
					e.Cancel = true;
					this.tConceptoImporte.Text = "0";
				}
			}
			else
				this.tConceptoImporte.Text = "0";
		}

		/// <summary>
		/// The amount to collect is rebuilt from the base, VAT and RE text boxes and written to
		/// header row [0]. Only then is that same row passed to RecalculaPendiente.
		/// </summary>
		private void tPorcRetencion_Validated(object sender, EventArgs e)
		{
			albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar = RecalculaTotalCobrar(albaranCliente_BaseImpTextBox.Text, albaranCliente_IVATextBox.Text, albaranCliente_RETextBox.Text);
			RecalculaPendiente(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
		}

		/// <summary>
		/// Same recalculation as after a retention change, triggered by the concept amount.
		/// </summary>
		private void tConceptoImporte_Validated(object sender, EventArgs e)
		{
			albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar = RecalculaTotalCobrar(albaranCliente_BaseImpTextBox.Text, albaranCliente_IVATextBox.Text, albaranCliente_RETextBox.Text);
			RecalculaPendiente(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
		}

		private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void albaranCliente_SerieTextBox_TextChanged(object sender, EventArgs e)
		{

		}

		private void albaranCliente_FechaDateTimePicker_Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Builds one code/quantity entry per note line, without merging repeated articles, and
		/// asks the package control to calculate packages. The key passed with it joins number,
		/// series and year with no separator: number 7, series "B" and year 3 give "7B3".
		/// </summary>
		private void calculabultosenvio()
		{
			ctrlBultosEnvio1.Enabled = true;
			List<TiendaComun.lineacodigocantidadformato> listacantlineas = new List<TiendaComun.lineacodigocantidadformato>();
			TiendaComun.lineacodigocantidadformato fila1;
			foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
			{
				fila1 = new TiendaComun.lineacodigocantidadformato();
				fila1.codigo = linea.AlbCliLinea_CodArticulo;
				fila1.cantidad = linea.AlbCliLinea_Cantidad;
				listacantlineas.Add(fila1);
			}

			ctrlBultosEnvio1.calculabultos(listacantlineas, 1, (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString() + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio));
		}

		/// <summary>
		/// Sends the same per-line list and key as calculabultosenvio but calls
		/// inicializalistalineasembalajes, which sets up the control's packaging list instead of
		/// recalculating it.
		/// </summary>
		private void inicializabultosenvio()
		{
			ctrlBultosEnvio1.Enabled = true;
			List<TiendaComun.lineacodigocantidadformato> listacantlineas = new List<TiendaComun.lineacodigocantidadformato>();
			TiendaComun.lineacodigocantidadformato fila1;
			foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
			{
				fila1 = new TiendaComun.lineacodigocantidadformato();
				fila1.codigo = linea.AlbCliLinea_CodArticulo;
				fila1.cantidad = linea.AlbCliLinea_Cantidad;
				listacantlineas.Add(fila1);
			}

			ctrlBultosEnvio1.inicializalistalineasembalajes(listacantlineas, 1, (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString() + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio));
		}

		/// <summary>
		/// Fills the shipping-label dialog from header row [0]. Province and locality codes are
		/// turned into names, the package count is read from ctrlBultosEnvio1, and the customer
		/// phone is added to a call-before-delivery note. Any exception while building or showing
		/// the dialog is caught and ignored, so nothing is reported.
		/// </summary>
		private void imprimealbaranenvio()
		{
			try
			{
				galriVik.Logistica.imprimealbarandeenvio fenvio = new galriVik.Logistica.imprimealbarandeenvio(DateTime.Now.ToShortDateString(),
					ProvinciaCN.ProvinciaToString(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio),
					albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_clirazonSocial,
					albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv,
					albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicodPostalEnvio,
					albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitelefono,
					LocalidadCN.LocalidadToString(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv),
					ctrlBultosEnvio1.numerodebultos.ToString(),
					"",
					"Llamar antes de entregar " + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitelefono,
					true);
				fenvio.ShowDialog();
				// The dialog is disposed explicitly because ShowDialog does not dispose it on
				// close.
				fenvio.Dispose();
			}
			catch
			{ }
		}

		private void btnimprimealbaranenvio_Click(object sender, EventArgs e)
		{
			imprimealbaranenvio();
		}

		/// <summary>
		/// For Soy_Syvavo the focus moves through year, date and customer and the series check
		/// runs, so the fields fill in as they would when typed.
		/// </summary>
		private void frmDatosAlbaran_Shown(object sender, EventArgs e)
		{
			// Permissions are applied before the Soy_Syvavo sequence triggers any validation.
			Permisos();
		    if (KeyData.Soy_Syvavo)
		    {
		        albaranCliente_EjercicioTextBox.Focus();
		        // The series validator is called directly with a throwaway argument, so a failure
		        // there cannot cancel anything.
		        albaranCliente_SerieTextBox_Validating(sender, new CancelEventArgs());
		        albaranCliente_FechaDateTimePicker.Focus();
		        albaranCliente_CodClienteTextBox.Focus();
		    }
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);

			// Anchoring on all four sides makes both text boxes grow with the maximized window.
			albaranCliente_observacionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			textNotaInterna.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			treeList1.ExpandAll();
			// Only when final_ped is set and AsignaACuenta.cfg exists does the form offer to
			// assign on-account payments.
			if (final_ped)
			{
				if (Existe_cfg("AsignaACuenta.cfg"))
				{
					AlbaranClienteDS.ERP_ALBARAN_CLIENTERow f = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
					ErpAlbaranCliente alb = new ErpAlbaranCliente();
					// The header is reloaded from the database by id so the check uses the saved
					// total. A null total reads as 0 and does not open the dialog.
					alb.LoadByPrimaryKey(f.albaranCliente_Id);
					ErpMovimientoCajaCollection mvtoCaja = new ErpMovimientoCajaCollection();
					if (alb.AlbaranClienteTotalCobrar.GetValueOrDefault() > 0 && mvtoCaja.CustomObtenerCobrosACuenta(alb.AlbaranClienteCodCliente))
					{
						var c = new galriVik.Clientes.FrmAsignacionAcuenta(alb.AlbaranClienteId.GetValueOrDefault());
						c.ShowDialog();
						c.Dispose();
						// The note is reloaded after the dialog so any assignment made there shows
						// in the form.
						recargar_albaran(alb.AlbaranClienteId.GetValueOrDefault());
					}
				}
			}
			// Runs after any reload so the tree always ends on its first node.
			treeList1.MoveFirst();
		}

		/// <summary>
		/// Builds one label row per note line, carrying the customer name in campo1, and opens the
		/// label dialog with that dataset.
		/// </summary>
		private void imprimirEtiquetasDeProductosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TiendaDatos.EtiquetasDS EDS = new TiendaDatos.EtiquetasDS();
			foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
			{
				TiendaDatos.EtiquetasDS.ERP_ETIQUETASRow filaEtiquetas = EDS.ERP_ETIQUETAS.NewERP_ETIQUETASRow();
				filaEtiquetas.etiqueta_ventana = 9999;
				filaEtiquetas.etiquetas_codproducto = fila.AlbCliLinea_CodArticulo;
				filaEtiquetas.etiquetas_descripcion = fila.AlbCliLinea_prodDescripcion;
				filaEtiquetas.etiquetas_codbarra = ErpProductoCollection.dameCodigoDeBarras(fila.AlbCliLinea_CodArticulo);
				filaEtiquetas.etiquetas_precio = fila.AlbCliLinea_PrecioIva;
				filaEtiquetas.etiquetas_usuario = -1;
				// Casting the decimal quantity truncates toward zero: a quantity of 2.7 gives 2
				// labels and 0.5 gives none.
				filaEtiquetas.etiquetas_cantidad = (int)fila.AlbCliLinea_Cantidad;
				filaEtiquetas.etiquetas_campo1 = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_clinombre;
				filaEtiquetas.etiquetas_campo2 = "";
				filaEtiquetas.etiquetas_campo3 = "";
				filaEtiquetas.etiquetas_campo4 = "";
				filaEtiquetas.etiquetas_campo5 = "";
				EDS.ERP_ETIQUETAS.AddERP_ETIQUETASRow(filaEtiquetas);
			}
			galriVik.Informes.frmEtiquetas p = new galriVik.Informes.frmEtiquetas(-1, -1, EDS);
			p.ShowDialog(this);
			p.Dispose();
		}

		/// <summary>
		/// Returns true only when the pasted lines were saved and reloaded, and false on refusal, a
		/// certification or an error.
		/// </summary>
		private bool inserta_lineas_portapapeles(int usuario)
		{
			bool e = false;
			// Refuses when the note is read-only, a rental, or retal. For example, soloLectura,
			// es_alquiler and retal all false makes the whole condition false, so the paste
			// proceeds. The message is shown only when the note is not read-only.
			if (!(!soloLectura && !es_alquiler) || retal)
			{
				if (!soloLectura)
				{
					MessageBox.Show("Módulo No Implementado para Módulo ALQUILER NI MÓDULO RETAL");
				}
			}
			else
			{
				// The top-level chapter order is read before any line is added and is handed to
				// the chapter recalculation after saving.
				decimal orden_totales = TiendaNegocio.CapitulosCN.Obtener_Orden_Nivel_Cero(1, (int)albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
				
				int idUF = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
				ErpAlbaranCliente TABLA_ALB = new ErpAlbaranCliente();
				TABLA_ALB.LoadByPrimaryKey(idUF);
					
				// The certification flag is read from the saved record, and a null flag counts as
				// not certified.
				if(TABLA_ALB.AlbaranclienteCertificacion.GetValueOrDefault(false))
				{
					mbox.msgbox("Imposible Pegar lineas a una certificación", false);
					return false;
				}

				string[] lineas;
				// Each clipboard line is pipe-separated: 0 code, 1 description, 2 quantity, 3
				// price, 4 linear discount, 5 discount percent, 6 VAT percent, 7 total, 8 a
				// suffix. A line with fewer than nine fields throws inside the try and ends the
				// paste.
				lineas = galriVik.Genericas.PortaPapeles.Pega_PortaPapeles(usuario,"");

				HiloNuevoCN hilolinea = new HiloNuevoCN();
				// The progress window runs on a loader thread and is closed with FinalizarHilo in
				// both the success and error paths.
				hilolinea.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Pegando Líneas del Portapapeles."));

				try
				{
					for (int i = 0; i < lineas.Length; i++)
					{
						string[] dato = lineas[i].Split('|');
						// Articles with serial numbers, lots or breakdown are skipped without any
						// message, because each would need extra data per unit.
						if (!ProductoCN.producto_con_numero_de_serie(dato[0]) && !ProductoCN.Producto_con_lotes(dato[0]) && !ProductoCN.Articulo_Desglose(dato[0]))
						{
							AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
							albaran.albaranCliente_cancelado = false;
							AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow nuevaFila = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();

							nuevaFila.AlbCliLinea_albaran_fk = albaran.albaranCliente_Id;
							nuevaFila.AlbCliLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(albaran.albaranCliente_Serie, TiendaComun.UsuarioData.Almacen);
							nuevaFila.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(albaran.albaranCliente_Serie, TiendaComun.UsuarioData.Almacen));
							nuevaFila.AlbCliLinea_LoteProducto = "";
							nuevaFila.AlbCliLinea_prodNumSerie = false;
							// "M" is only a default and is replaced by the product's type when the
							// code is found.
							nuevaFila.AlbCliLinea_tipoProducto = "M";
							nuevaFila.AlbCliLinea_ProdtallaColor = false;
							nuevaFila.AlbCliLinea_CodArticulo = dato[0];
							nuevaFila.AlbCliLinea_oferta = true;
							ErpProducto prod_art = new ErpProducto();
							prod_art.Query.Where(prod_art.Query.ProductoCodigo == nuevaFila.AlbCliLinea_CodArticulo);
							if (prod_art.Query.Load())
							{
								nuevaFila.AlbCliLinea_tipoProducto = prod_art.ProductoCodTipo;
							}
							string codigo = nuevaFila.AlbCliLinea_CodArticulo;
							nuevaFila.AlbCliLinea_prodDescripcion = dato[1];
							// Convert.ToDecimal uses the current culture, so the clipboard numbers
							// must use its decimal separator.
							nuevaFila.AlbCliLinea_Cantidad = Convert.ToDecimal(dato[2]);
							// The same fields 3 and 7 fill either the VAT-inclusive or the
							// VAT-exclusive price and total, depending on the company setting.
							if (TiendaComun.KeyData.Iva_Inc_Precios)
							{
								nuevaFila.AlbCliLinea_PrecioIva = Convert.ToDecimal(dato[3]);
								nuevaFila.AlbCliLinea_TotalIva = Convert.ToDecimal(dato[7]);
							}
							else
							{
								nuevaFila.AlbCliLinea_Precio = Convert.ToDecimal(dato[3]);
								nuevaFila.AlbCliLinea_Total = Convert.ToDecimal(dato[7]);
							}
							nuevaFila.AlbCliLinea_DctoLineal = Convert.ToDecimal(dato[4]);
							nuevaFila.AlbCliLinea_PorcDto = Convert.ToDecimal(dato[5]);
							nuevaFila.AlbCliLinea_PorcIVA = Convert.ToDecimal(dato[6]);
							nuevaFila.AlbCliLinea_ProdCaracteristica2Nombre =  "porta-"+ dato[8];
							// The miscellaneous article gets zero cost; any other article takes
							// its sale-cost price for the series' warehouse.
							if (nuevaFila.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOVARIOS)
								nuevaFila.AlbCliLinea_precioCosto = ProductoCN.Devuelve_Tipo_Precio(nuevaFila.AlbCliLinea_CodArticulo, SeriesCN.Devuelve_Almacen_Venta(albaran.albaranCliente_Serie, TiendaComun.UsuarioData.Almacen), TiendaComun.Enumerados.TiposPrecioMvto.VENTACOSTE, "");
							else
								nuevaFila.AlbCliLinea_precioCosto = 0m;
							decimal porcentajedesc4 = 0m; decimal valordesc4 = 0m;
							// Ordinary lines are added to the table before RecalculaLinea. Chapter
							// lines keep their amounts at zero and are added without
							// recalculation.
							if (nuevaFila.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
							{
								if (!nuevaFila.IsAlbCliLinea_PorcDtoNull()) porcentajedesc4 = nuevaFila.AlbCliLinea_PorcDto;
								if (!nuevaFila.IsAlbCliLinea_DctoLinealNull()) valordesc4 = nuevaFila.AlbCliLinea_DctoLineal;

								albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(nuevaFila);
								nuevaFila.RecalculaLinea(0, false, 0);
							}
							else
							{
								// caso de linea de capitulo cuotas a 0
								nuevaFila.AlbCliLinea_CuotaIva = 0;
								nuevaFila.AlbCliLinea_CuotaIvaTotal = 0;
								nuevaFila.AlbCliLinea_TotalIva = 0;
								nuevaFila.AlbCliLinea_precioCosto = 0;
								albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(nuevaFila);
							}
							// Only positive quantities are passed to ProductoCN.CompraVenta
							// together with the note date.
							if (nuevaFila.AlbCliLinea_Cantidad > 0)
							{
								ProductoCN.CompraVenta(nuevaFila.AlbCliLinea_CodArticulo, false,albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
							}
						}
					}
					// The billing, collection and signature buttons appear whenever the clipboard
					// had lines, even if every line was skipped.
					if (lineas.Length != 0)
					{
						this.bFacturar.Visible = true;
						this.bcobro.Visible = true;
						this.bcobro.Enabled = true;
						this.btnsolicitafirma.Enabled = true;

					}
					// The note is saved first so the business layer can fill pasted-line data and
					// recalculate chapters by id. The lines are then reloaded into the dataset
					// before tariffs are recalculated.
					AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
					int idAlb = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
					TiendaNegocio.AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Portapapeles(idAlb);
					TiendaNegocio.CapitulosCN.Recalcula_Nuevos_Datos_Desde_Portapapeles_Albaran(idAlb,orden_totales);
					AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, idAlb);
					RecalculaCambioTarifasDesdePortapapeles();
					if (energetico) // recalcula tarifa en ventaenergetica
						RecalculaEnergeticas(-1);
					hilolinea.FinalizarHilo(5000);
					e = true;
				}
				catch (Exception err)
				{
					hilolinea.FinalizarHilo(5000);
					Application.DoEvents();
					MessageBox.Show("error inexperado:" + err.Message);
					e = false;
				}
			}
			return e;
		}
	}
}
